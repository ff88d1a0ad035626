/*
 * Plays the object's default legacy animation as soon as the object starts.
 */
using UnityEngine;

public class AnimatedRider : MonoBehaviour {

	public AnimatedRider(){
	}
		
	protected void Start(){
		animation.Play();
	}
}
