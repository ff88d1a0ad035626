/*
 * Holds the colliders of one on-screen control set, which Controller reads. Start moves every
 * assigned button onto the GUI layer so that Controller's GUI-masked raycasts can hit it; empty
 * slots are skipped.
 */
using UnityEngine;

public class ControllerUI : MonoBehaviour {

	public Collider throttleButton;
	public Collider dragButton;
	public Collider jumpButton;
	public Collider tiltLeftButton;
	public Collider tiltRightButton;
	public Collider pauseButton;
	
	public ControllerUI(){
	}
	protected void Start(){
		foreach(Collider button in new[]{ throttleButton, dragButton, jumpButton, tiltLeftButton, tiltRightButton, pauseButton }){
			if(button != null) button.gameObject.layer = Const.Gui;
		}
	}
}
