/*
 * Acts as the start line: at start it snaps its marker to the ground, and on entry it starts the
 * run timer and makes the girl wave.
 */
using UnityEngine;

public class PointStart : MonoBehaviour {

	public Girl girl;
	public Transform line;

	public PointStart(){
	}
	protected void Start(){
		positionObject(line, true);
	}
	protected void OnTriggerEnter(Collider collider){
		Controller.sharedController.StartDistance();
		girl.Waved();
	}
	private void positionObject(Transform trans, bool rotate){	
		RaycastHit hit;
		// The ground must be on the land layer within 100 units below, or the marker is left where
		// it is.
		if(Physics.Raycast(new Ray{ origin = trans.position, direction = Vector3.down }, out hit, 100, Const.LandMask)) trans.position = hit.point;
	}
}
