/*
 * Pressing Escape calls this object's UIButton target method, as though the button had been
 * pressed.
 */
using UnityEngine;

public class EscapeBack : MonoBehaviour {

	public EscapeBack(){
	}
	protected void Start(){
	}
	protected void Update(){
		if(Input.GetKeyDown(KeyCode.Escape)){
			UIButton button = GetComponent<UIButton>();
			button.scriptWithMethodToInvoke.Invoke(button.methodToInvoke, 0);
		}
	}

}
