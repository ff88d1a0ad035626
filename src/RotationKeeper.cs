/*
 * Saves the rotation at start and restores it after each frame's updates, which holds the object's
 * world orientation fixed.
 */
using UnityEngine;

public class RotationKeeper : MonoBehaviour {

	private Quaternion rotation;

	private Transform _transform;

	public RotationKeeper(){
	}
	protected void Start(){
		_transform = transform;
		rotation = _transform.rotation;
	}
	protected void LateUpdate(){
		_transform.rotation = rotation;
	}
}
