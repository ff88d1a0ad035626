using UnityEngine;

public class WheelHit : MonoBehaviour {

	public AudioClip[] hit;
	
	public RotationDetector detector;

	public WheelHit(){
	}

	protected void Start(){
	}
	
	/// <summary>
	/// This fires only if at least one of the two objects has a non-kinematic Rigidbody.
	/// </summary>
	protected void OnCollisionEnter(Collision coll){
	}
}
