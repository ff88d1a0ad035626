using UnityEngine;

public class Bike : MonoBehaviour {

	/// <summary>
	/// These are public, so a value set in the Inspector replaces the default of 0.
	/// </summary>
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
	}
	/// <summary>
	/// OnDrawGizmos runs only in the editor, never in a player build.
	/// </summary>
	protected void OnDrawGizmos(){
	}
	/// <summary>
	/// Runs once per physics step, which can be zero or several times per rendered frame.
	/// </summary>
	protected void FixedUpdate(){
	}
	protected void OnDisable(){
	}
	protected void Update(){
	}
	private void updateExhaust(){
	}
	public void Fall(){
	}
	private void updateSoundEngine(){
	}
}
