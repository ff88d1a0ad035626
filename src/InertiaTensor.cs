/*
 * Sets this rigidbody's inertia tensor to one on every axis at start.
 */
using UnityEngine;

public class InertiaTensor : MonoBehaviour {

	public InertiaTensor(){
	}
	protected void Start(){
		rigidbody.inertiaTensor = Vector3.one;
	}
}
