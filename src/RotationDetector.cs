/*
 * Counts full turns of this object about z by adding up the signed change in angle each frame.
 * Each 360 degrees in either direction counts one loop and takes that turn out of the sum.
 * maxLoops keeps the highest count reached, and Reset sets the count to zero.
 */
using UnityEngine;

public class RotationDetector : MonoBehaviour {

	private float angle;

	public int loops;
	public int maxLoops;

	private Transform _transform;

	private Quaternion prev;
	private Quaternion reset;

	public RotationDetector(){
	}
	protected void Start(){
		_transform = transform;
		Reset();
	}
	protected void Update(){
		// DeltaAngle takes the shortest way round, so going from 350 to 10 adds +20, not -340.
		angle += Mathf.DeltaAngle(prev.eulerAngles.z, _transform.rotation.eulerAngles.z);
		prev = _transform.rotation;
		if(angle >= 360 || angle <= -360) loop();
	}
	private void loop(){
		angle += angle > 0 ? -360 : 360;
		loops++;
		if(loops > maxLoops) maxLoops = loops;
	}
	public void Reset(){
		prev = reset = _transform.rotation;
		angle = 0;
		loops = 0;
	}
}
