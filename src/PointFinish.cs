using UnityEngine;

public class PointFinish : MonoBehaviour {

	public Transform line;

	public PointFinish(){
	}

	protected void Start(){
	}
	private void positionLine(){
	}
	/// <summary>
	/// Unity lets a message method omit its parameter, so this still fires without the Collider.
	/// </summary>
	protected void OnTriggerEnter(){
	}
}
