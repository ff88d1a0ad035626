/*
 * Makes this UIButton send the configured message name, with its value, up the hierarchy when
 * pressed.
 */
using UnityEngine;

public class MessageSender : MonoBehaviour {

	public string methodName;
	public object value;	
	
	public MessageSender(){
	}
	protected void Start(){
		UIButton button = GetComponent<UIButton>();
		button.scriptWithMethodToInvoke = this;
		button.methodToInvoke = "Execute";
	}	
	public void Execute(){
		SendMessageUpwards(methodName, value);
	}
}
