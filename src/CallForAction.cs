/*
 * Checks App.showCallForAction every frame; when it is set, this clears the flag and brings in the
 * panel once.
 */
using UnityEngine;

public class CallForAction : MonoBehaviour {

	public UIPanelBase panel;

	public CallForAction(){
	}
	protected void Start(){
	}
	private void showCallForAction(){
		App.showCallForAction = false;
		panel.BringIn();
	}
	protected void Update(){
		if(App.showCallForAction) showCallForAction();
	}
}
