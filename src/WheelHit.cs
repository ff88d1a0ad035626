/*
 * On each wheel landing, gives Controller the loops counted since the last landing, resets the
 * counter, and plays a random hit sound.
 */
using UnityEngine;

public class WheelHit : MonoBehaviour {

	public AudioClip[] hit;
	
	public RotationDetector detector;

	public WheelHit(){
	}

	protected void Start(){
	}
	
	protected void OnCollisionEnter(Collision coll){
		if(coll.gameObject.layer != Const.Land) return;
		Controller.sharedController.Flip(detector.loops);
		detector.Reset();
		Effects.PlayClipAtPoint(hit[Random.Range(0, hit.Length)], transform.position);
	}
}
