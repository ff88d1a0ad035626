/*
 * Runs the options screen. It shows the music, effects and controls settings as toggle states read
 * from PlayerPrefs, using the same defaults as the rest of the code, and writes taps back through
 * UserPrefs. Erasing progress first asks for confirmation through the scene's YesNoPanel, then
 * clears every level's progress.
 */
using UnityEngine;

public class OptionsController : MonoBehaviour {

	public UIStateToggleBtn music;
	public UIStateToggleBtn effects;
	public UIStateToggleBtn controls;

	public OptionsController(){
	}

	protected void Start(){
		updateButtons();
	}
	private void updateButtons(){
		music.SetToggleState(PlayerPrefs.GetInt(Const.Music, 1));
		effects.SetToggleState(PlayerPrefs.GetInt(Const.Effects, 1));
		controls.SetToggleState(PlayerPrefs.GetInt(Const.Control, 0));
	}
	
	public void ControlsTaped(){
		UserPrefs.Buttons = controls.StateNum == 1;
	}
	public void EffectsTaped(){
		UserPrefs.Effects = effects.StateNum == 1;
	}
	public void MusicTapped(){
		UserPrefs.MusicEnabled = music.StateNum == 1;
	}
	public void EraseProgress(){
		YesNoPanel question = (YesNoPanel)FindObjectOfType(typeof(YesNoPanel));
		// There is no callback for no, so declining only closes the panel.
		question.Quest(Strings.Get("erase?"), eraseData, null);
	}
	private void eraseData(){
		foreach(LevelInfo level in LevelInfo.Levels) level.Clear();
	}
}
