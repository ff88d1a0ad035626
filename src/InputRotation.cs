/*
 * On every physics step, applies torque about z from the device's sideways tilt, at 50 per unit of
 * tilt.
 */
using UnityEngine;

public class InputRotation : MonoBehaviour {

	public InputRotation(){
	}
	protected void Start(){
		body = rigidbody;
	}
	protected void FixedUpdate(){
		body.AddTorque(new Vector3(0, 0, -Input.acceleration.x * 50));
	}
	private Rigidbody body;
}
