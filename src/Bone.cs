/*
 * Forwards each collision of a rider body part to the Rider that attached this component.
 */
using UnityEngine;

public class Bone : MonoBehaviour {

	public Rider rider;

	public Bone(){
	}

	protected void Start(){
	}	
	protected void OnCollisionEnter(Collision coll){
		rider.OnBoneCollision(coll);
	}
}
