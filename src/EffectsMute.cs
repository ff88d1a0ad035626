using UnityEngine;

public class EffectsMute : MonoBehaviour {

	private AudioSource source;
	
	public EffectsMute(){
	}

	/// <summary>
	/// Start runs once, just before this component's first Update.
	/// </summary>
	public void Start(){
	}

	public void Update(){
	}
}
