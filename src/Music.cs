using UnityEngine;

public class Music : MonoBehaviour {

	private const float maxVolume = 0.2f;

	/// <summary>
	/// Static and starting null, so it is shared across scenes. A destroyed instance compares equal
	/// to null.
	/// </summary>
	private static Music instance = null;
			
	/// <summary>
	/// play is static, so its value survives scene loads. It starts false.
	/// </summary>
	private static bool play;
	
	private AudioSource current;
	
	private bool needUpdate;

	public Music(){
	}

	public static void PlayMusic(AudioClip clip){
	}
	public static void StopMusic(){
	}
	public static void NeedUpdate(){
	}
	
	/// <summary>
	/// Awake runs before any Start in the same scene load.
	/// </summary>
	protected void Awake(){
	}
	protected void Update(){
	}
	private void playMusic(AudioClip clip){
	}
	private void stopMusic(){
	}
	private void updateMusic(){
	}
}
