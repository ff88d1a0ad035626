/*
 * Shows dirt from a wheel while it touches land and spins faster than 1 radian per second.
 * Collision enter and stay move the emitter to the wheel's centre and work out the flag again,
 * while leaving contact or disabling the wheel turns the dirt off.
 */
using UnityEngine;

public class Wheel : MonoBehaviour {

	private const int traceCount = 100;

	public ParticleEmitter dirt;
    private Transform dirtTransform;
	
	private Transform _transform;
	private Rigidbody _rigidbody;
		
	public Wheel(){
	}
	
	protected void Start(){
		_transform = transform;
		_rigidbody = rigidbody;
		dirtTransform = dirt.transform;
	}
	protected void OnDisable(){
		dirt.emit = false;
	}
	protected void OnCollisionEnter(Collision coll){
		updateDirt(coll);
	}
	protected void OnCollisionStay(Collision coll){
		updateDirt(coll);
	}
	protected void OnCollisionExit(Collision collision){
		dirt.emit = false;
	}
	
	private void updateDirt(Collision coll){
		dirtTransform.position = _transform.position;
		// Touching anything that is not land turns the dirt off, even while the wheel spins.
		dirt.emit = coll.gameObject.layer == Const.Land && _rigidbody.angularVelocity.magnitude > 1;
	}
}
