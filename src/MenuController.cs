/*
 * Starts the menu music at start and stops it when this object is disabled.
 */
using UnityEngine;

public class MenuController : MonoBehaviour {

	public AudioClip music;

	public MenuController(){
	}

	protected void Start(){
		Music.PlayMusic(music);
	}
	protected void Update(){
	}
	protected void OnDisable(){
		Music.StopMusic();
	}
}
