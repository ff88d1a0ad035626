/*
 * Shows how much of scene 1 has streamed in and opens the main menu once it has fully loaded.
 */
using UnityEngine;

public class Loader : MonoBehaviour {

	public UIProgressBar bar;

	public Loader(){
	}
	private void Start(){
		bar.Value = 0;
	}
	private void Update(){
		bar.Value = Application.GetStreamProgressForLevel(1);
		if(bar.Value >= 1) App.LoadMainMenu();
	}
}
