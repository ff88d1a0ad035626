/*
 * Makes this UIButton open the full-version store page, and hides the button unless the build is a
 * demo.
 */
using UnityEngine;

public class FullGameButton : MonoBehaviour {

	public FullGameButton(){
	}

	protected void Start(){
		UIButton button = GetComponent<UIButton>();
		button.scriptWithMethodToInvoke = this;
		button.methodToInvoke = "Execute";
		button.Hide(!LevelInfo.isDemoversion);
	}
	protected void Execute(){
		Application.OpenURL(LevelInfo.fullVersionLink);
	}
}
