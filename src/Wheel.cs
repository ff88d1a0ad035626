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
	}
	protected void OnDisable(){
	}
	/// <summary>
	/// Unity calls Enter once, then Stay while the contact lasts, then Exit.
	/// </summary>
	protected void OnCollisionEnter(Collision coll){
	}
	/// <summary>
	/// This is called every physics step while the contact lasts, so work here repeats many times a
	/// second.
	/// </summary>
	protected void OnCollisionStay(Collision coll){
	}
	protected void OnCollisionExit(Collision collision){
	}
	
	private void updateDirt(Collision coll){
	}
}
