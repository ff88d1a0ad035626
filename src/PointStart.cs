using UnityEngine;

public class PointStart : MonoBehaviour {

	public Girl girl;
	public Transform line;

	public PointStart(){
	}
	protected void Start(){
	}
	/// <summary>
	/// This needs a trigger collider on one side and a Rigidbody on at least one side.
	/// </summary>
	protected void OnTriggerEnter(Collider collider){
	}
	private void positionObject(Transform trans, bool rotate){	
	}
}
