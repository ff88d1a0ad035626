using UnityEngine;

public class ControllerFail : MonoBehaviour {

	public AudioClip music;
	public AudioClip[] crowd;
	
	public UIButton restartButton;
	
	public Bike bike;
	public Transform target;

	public ControllerFail() {
	}
	/// <summary>
	/// Unity finds Start by name, so being private does not stop it running.
	/// </summary>
	private void Start () {
	}
	public void Restart () {
	}
	public void StartOver () {
	}
	public void Exit () {
	}
}
