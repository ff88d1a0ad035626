using UnityEngine;

public class InputRotation : MonoBehaviour {

	public InputRotation(){
	}
	protected void Start(){
	}
	/// <summary>
	/// Runs on the fixed physics step, independent of frame rate.
	/// </summary>
	protected void FixedUpdate(){
	}
	private Rigidbody body;
}
