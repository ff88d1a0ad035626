/*
 * Drives the motorbike body from the throttle, drag and tilt values that Controller writes each
 * frame. FixedUpdate eases the applied throttle toward the requested one and turns it into
 * rear-wheel torque, damps both wheels while dragging, and tilts the body. Update ties the exhaust
 * and the engine pitch to that eased throttle. Fall freezes all of this once the rider crashes.
 */
using UnityEngine;

public class Bike : MonoBehaviour {

	public float tilt = 0;
	public float throttle = 0;
	public bool drag;

	public Rider rider;
	public ParticleEmitter exhaust;

	public Rigidbody frontWheel;
	public Rigidbody rearWheel;
	public Rigidbody rearFork;

	public AudioClip throttleClip;
	private AudioSource throttleSource;
	private float throttleRandom;

	private bool falled = false;
	private float realThrottle;
	private float dragTime;
	private Rigidbody _rigidbody;

	public Bike(){
	}
	protected void Start(){
		_rigidbody = rigidbody;
		throttleSource = gameObject.AddComponent<AudioSource>();
		throttleSource.clip = throttleClip;
		throttleSource.loop = true;
		throttleSource.Play();
	}
	protected void OnDrawGizmos(){
	}
	protected void FixedUpdate(){
		// After a fall no more torque is applied, and the bike is left to physics alone.
		if(falled) return;
		// Throttle changes by at most 4 per second, so going from 0 to 1 takes a quarter second of
		// physics steps.
		realThrottle = Mathf.MoveTowards(realThrottle, throttle, Time.fixedDeltaTime * 4);
		rearWheel.AddTorque(new Vector3(0, 0, -realThrottle * 100));
		if(drag){
			// Scaling by 0.8 on each physics step bleeds wheel spin off quickly: after five steps
			// about a third of it remains.
			rearWheel.angularVelocity = rearWheel.angularVelocity * 0.8f;
			frontWheel.angularVelocity = frontWheel.angularVelocity * 0.8f;
		}
		_rigidbody.AddTorque(new Vector3(0, 0, -tilt * 50));
	}
	protected void OnDisable(){
		throttleSource.Stop();
	}
	protected void Update(){
		updateExhaust();
		updateSoundEngine();
	}
	private void updateExhaust(){
		exhaust.emit = !falled && realThrottle > 0.1f;
	}
	public void Fall(){
		falled = true;
		throttle = 0;
		throttleSource.Stop();
	}
	private void updateSoundEngine(){
		// Pitch runs from 1 at idle to 2 at a throttle of 1.
		throttleSource.pitch = 1 + realThrottle;
	}
}
