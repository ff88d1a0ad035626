using UnityEngine;

public class ControllerFinish : MonoBehaviour {

	public AudioClip music;
	public AudioClip[] crowd;

	private Camera mainCamera;

	private Transform target;

	public Bike bike;

	public ControllerFinish(){
	}
	/// <summary>
	/// Start runs once, before this component's first Update.
	/// </summary>
	protected void Start(){
	}
	protected void Update(){
	}
	public void Exit(){
	}
	public void Restart(){
	}
	public void Next(){
	}
}
