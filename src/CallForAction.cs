using UnityEngine;

public class CallForAction : MonoBehaviour {

	public UIPanelBase panel;

	public CallForAction(){
	}
	protected void Start(){
	}
	private void showCallForAction(){
	}
	/// <summary>
	/// App.showCallForAction is static, so a value set in another scene is still seen here.
	/// </summary>
	protected void Update(){
	}
}
