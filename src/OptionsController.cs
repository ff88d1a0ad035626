using UnityEngine;

public class OptionsController : MonoBehaviour {

	/// <summary>
	/// These are set in the Inspector and stay null if left unassigned.
	/// </summary>
	public UIStateToggleBtn music;
	public UIStateToggleBtn effects;
	public UIStateToggleBtn controls;

	public OptionsController(){
	}

	protected void Start(){
	}
	private void updateButtons(){
	}
	
	public void ControlsTaped(){
	}
	public void EffectsTaped(){
	}
	public void MusicTapped(){
	}
	public void EraseProgress(){
	}
	private void eraseData(){
	}
}
