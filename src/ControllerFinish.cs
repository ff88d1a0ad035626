/*
 * Shows the finish screen after a run: it plays music and a random crowd clip at this object. Each
 * frame it keeps the main camera 2 units above and 10 behind the bike. Its buttons go to the menu,
 * replay the level or load the next one.
 */
using UnityEngine;

public class ControllerFinish : MonoBehaviour {

	public AudioClip music;
	public AudioClip[] crowd;

	private Camera mainCamera;

	private Transform target;

	public Bike bike;

	public ControllerFinish(){
	}
	protected void Start(){
		Music.PlayMusic(music);
		Effects.PlayClipAtPoint(crowd[Random.Range(0, crowd.Length)], transform.position);
		mainCamera = Camera.main;
		target = bike.transform;
	}
	protected void Update(){
		mainCamera.transform.position = target.position + new Vector3(0, 2, -10);
	}
	public void Exit(){
		App.LoadMainMenu();
	}
	public void Restart(){
		App.ReloadLevel();
	}
	public void Next(){
		App.LoadNextLevel();
	}
}
