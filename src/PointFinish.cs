/*
 * Acts as the finish line: at start it drops its marker onto the ground below, and it ends the run
 * when anything enters its trigger.
 */
using UnityEngine;

public class PointFinish : MonoBehaviour {

	public Transform line;

	public PointFinish(){
	}

	protected void Start(){
		positionLine();
	}
	private void positionLine(){
		RaycastHit hit;
		// Only land within 100 units below counts; otherwise the line stays where it is.
		if(Physics.Raycast(new Ray{ origin = line.position, direction = Vector3.down }, out hit, 100, Const.LandMask)) line.position = hit.point;
	}
	protected void OnTriggerEnter(){
		Controller.sharedController.FinishDistance();
	}
}
