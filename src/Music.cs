/*
 * Keeps one persistent, looping music player shared across scenes. It is reached through static
 * calls that do nothing until it exists. The play flag holds the requested state, and updateMusic
 * combines it with the Music setting in PlayerPrefs, so turning the setting off stops playback and
 * turning it on again resumes it. NeedUpdate puts that recheck off until the next Update.
 */
using UnityEngine;

public class Music : MonoBehaviour {

	private const float maxVolume = 0.2f;

	private static Music instance = null;
			
	private static bool play;
	
	private AudioSource current;
	
	private bool needUpdate;

	public Music(){
	}

	public static void PlayMusic(AudioClip clip){
		if(instance != null) instance.playMusic(clip);
	}
	public static void StopMusic(){
		if(instance != null) instance.stopMusic();
	}
	public static void NeedUpdate(){
		if(instance != null) instance.needUpdate = true;
	}
	
	protected void Awake(){
		if(instance != null){
			Destroy(gameObject);
			return;
		}
		instance = this;
		DontDestroyOnLoad(gameObject);
		current = gameObject.AddComponent<AudioSource>();
		current.loop = true;
		current.volume = maxVolume;
	}
	protected void Update(){
		if(needUpdate){
			needUpdate = false;
			updateMusic();
		}
	}
	private void playMusic(AudioClip clip){
		// Replaying the current clip does not restart it, while a different clip stops the old one
		// first.
		if(current.clip != clip){
			current.Stop();
			current.clip = clip;
		}
		play = true;
		updateMusic();
	}
	private void stopMusic(){
		play = false;
		updateMusic();
	}
	private void updateMusic(){
		bool on = play && PlayerPrefs.GetInt(Const.Music, 1) == 1;
		// Starts playback only when nothing is playing, so repeated calls do not restart the
		// track.
		if(on && !current.isPlaying) current.Play();
		if(!on) current.Stop();
	}
}
