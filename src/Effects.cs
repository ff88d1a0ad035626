/*
 * Plays one-shot sound effects if they are enabled. The PlayerPrefs setting is read on the first
 * play after NeedUpdate and cached until the next NeedUpdate; until NeedUpdate is first called,
 * effects stay off.
 */
using UnityEngine;

public static class Effects {

	private static bool effectsEnabled = false;
	private static bool needUpdate;

	public static void NeedUpdate(){
		needUpdate = true;
	}
	public static void PlayClipAtPoint(AudioClip clip, Vector3 pos){
		if(needUpdate){
			needUpdate = false;
			effectsEnabled = PlayerPrefs.GetInt(Const.Effects, 1) == 1;
		}
		if(effectsEnabled) AudioSource.PlayClipAtPoint(clip, pos);
	}
}
