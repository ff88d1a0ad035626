/*
 * Makes this UIButton open the OpenFeint dashboard through the shared controller, which must
 * already exist when the button is pressed.
 */
using UnityEngine;

public class OpenFeintLauncher : MonoBehaviour {

	private UIButton button;

	public OpenFeintLauncher(){
	}

	protected void Start(){	
		button = GetComponent<UIButton>();
		button.scriptWithMethodToInvoke = this;
		button.methodToInvoke = "Execute";
	}		
	public void Execute(){	
		OpenFeintController._instance.Dashboard();
	}
}
