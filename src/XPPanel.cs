using UnityEngine;

public class XPPanel : MonoBehaviour {

	public AudioClip selectClip;

	public XPPanel(){
	}

	protected void Start(){
	}
	protected void OnEnable(){
	}
	protected void OnButtonChanged(){
	}
	private void selectCurrent(){
	}
	protected void Update(){
	}
	/// <summary>
	/// comparison returns negative, zero or positive as the first Transform orders before, equal to
	/// or after the second.
	/// </summary>
	protected void focusNext(System.Comparison<Transform> comparison){
	}
	private void selectButton(AutoSpriteControlBase button){
	}
}
