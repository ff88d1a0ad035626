/*
 * Shows the fail screen after a crash: it plays music and a random crowd clip, and hides restart
 * when no checkpoint is saved. Restart reloads from the checkpoint, while StartOver and Exit clear
 * it first.
 */
using UnityEngine;

public class ControllerFail : MonoBehaviour {

	public AudioClip music;
	public AudioClip[] crowd;
	
	public UIButton restartButton;
	
	public Bike bike;
	public Transform target;

	public ControllerFail() {
	}
	private void Start () {
		Music.PlayMusic(music);
		Effects.PlayClipAtPoint(crowd[Random.Range(0, crowd.Length)], bike.transform.position);
		restartButton.Hide(Controller.checkpointInfo == null);
	}
	public void Restart () {
		App.ReloadLevel();
	}
	public void StartOver () {
		Controller.checkpointInfo = null;
		App.ReloadLevel();
	}
	public void Exit () {
		Controller.checkpointInfo = null;
		App.LoadMainMenu();
	}
}
