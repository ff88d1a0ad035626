/*
 * Mutes this object's AudioSource whenever the effects setting is 0, checking PlayerPrefs again
 * every frame.
 */
using UnityEngine;

public class EffectsMute : MonoBehaviour {

	private AudioSource source;
	
	public EffectsMute(){
	}

	public void Start(){
		source = GetComponent<AudioSource>();
	}

	public void Update(){
		source.mute = PlayerPrefs.GetInt(Const.Effects, 1) == 0;
	}
}
