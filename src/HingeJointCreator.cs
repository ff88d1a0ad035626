using UnityEngine;

public class HingeJointCreator : MonoBehaviour {

	public Transform	targetTransform;
	public Rigidbody connectedBody;
	
	public HingeJointCreator(){
	}
	protected void Start(){
	}
	protected void Update(){
	}
	private void createJoint(){
	}
	/// <summary>
	/// OnDrawGizmos runs only in the editor and never in a build.
	/// </summary>
	protected void OnDrawGizmos(){
	}
}
