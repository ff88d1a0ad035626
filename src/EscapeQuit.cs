/*
 * Turns this object's UIButton, and the Escape key, into a quit action by pointing the button's
 * callback at Execute.
 */
using UnityEngine;

public class EscapeQuit : MonoBehaviour {

	public EscapeQuit(){
	}
	protected void Start(){
		UIButton button = GetComponent<UIButton>();
		button.scriptWithMethodToInvoke = this;
		button.methodToInvoke = "Execute";
	}
	protected void Update(){
		if(Input.GetKeyDown(KeyCode.Escape)) Execute();
	}
	public void Execute(){
		Application.Quit();
	}
}
