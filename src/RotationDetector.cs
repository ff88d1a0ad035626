using UnityEngine;

public class RotationDetector : MonoBehaviour {

	private float angle;

	public int loops;
	public int maxLoops;

	private Transform _transform;

	/// <summary>
	/// Until they are assigned, these hold default(Quaternion), with all components zero, which is
	/// not Quaternion.identity.
	/// </summary>
	private Quaternion prev;
	private Quaternion reset;

	public RotationDetector(){
	}
	protected void Start(){
	}
	protected void Update(){
	}
	private void loop(){
	}
	public void Reset(){
	}
}
