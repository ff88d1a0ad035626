/*
 * Adds one hinge joint to the target's object at start and connects it to connectedBody.
 */
using UnityEngine;

public class HingeJointCreator : MonoBehaviour {

	public Transform	targetTransform;
	public Rigidbody connectedBody;
	
	public HingeJointCreator(){
	}
	protected void Start(){
		createJoint();
	}
	protected void Update(){
	}
	private void createJoint(){
		targetTransform.gameObject.AddComponent<HingeJoint>().connectedBody = connectedBody;
	}
	protected void OnDrawGizmos(){
	}
}
