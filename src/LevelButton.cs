/*
 * Acts as one level cell on the level page. Its label, refreshed every frame, shows the 1-based
 * number plus " locked" until the level is opened. Pressing it reports the button upward to
 * LevelsController.
 */
using UnityEngine;

public class LevelButton : MonoBehaviour {

	public int levelIndex;

	public LevelButton(){
	}

	protected void Start(){
		UIButton button = GetComponent<UIButton>();
		button.scriptWithMethodToInvoke = this;
		button.methodToInvoke = "OnPressed";
	}
	protected void Update(){
		GetComponent<UIButton>().Text = (levelIndex + 1) + (LevelInfo.Levels[levelIndex].Opened ? "" : " locked");
	}
	public void OnPressed(){
		SendMessageUpwards("LevelButtonPressed", this);
	}
}
