/*
 * Plays named animation clips: an idle clip by default, a start wave that then goes back to idle,
 * and a glade clip.
 */
using UnityEngine;

public class Girl : MonoBehaviour {

	public string stayClip;
	public string startClip;
	public string gladeClip;
	
	public Girl(){
	}

	public void Start(){
		animation.Play(stayClip);
	}
	public void Waved(){
		animation.Play(startClip);
		animation.PlayQueued(stayClip);
	}
	public void Glade(){
		animation.Play(gladeClip);
	}
}
