/*
 * Resets this object's world rotation to identity every frame.
 */
using UnityEngine;

public class KeepRotation : MonoBehaviour {

	public KeepRotation(){
	}
	protected void Start(){
	}
	protected void Update(){
		transform.rotation = Quaternion.identity;
	}
}
