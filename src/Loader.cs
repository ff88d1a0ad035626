using UnityEngine;

public class Loader : MonoBehaviour {

	public UIProgressBar bar;

	public Loader(){
	}
	/// <summary>
	/// Unity calls Start by name, so being private does not stop it running.
	/// </summary>
	private void Start(){
	}
	private void Update(){
	}
}
