using UnityEngine;

public class MenuController : MonoBehaviour {

	public AudioClip music;

	public MenuController(){
	}

	protected void Start(){
	}
	protected void Update(){
	}
	/// <summary>
	/// OnDisable also runs when the object is destroyed.
	/// </summary>
	protected void OnDisable(){
	}
}
