/*
 * Adds keyboard navigation to a panel of sprite buttons. On enable, or on an OnButtonChanged
 * message, it selects the XPButton with the lowest tabOrder. Arrow keys move the selection to the
 * nearest button in that direction, judged on one axis only, and Return calls the callback of
 * every selected button.
 */
using UnityEngine;

public class XPPanel : MonoBehaviour {

	public AudioClip selectClip;

	public XPPanel(){
	}

	protected void Start(){
	}
	protected void OnEnable(){
		selectCurrent();
	}
	protected void OnButtonChanged(){
		selectCurrent();
	}
	private void selectCurrent(){
		XPButton first = null;
		foreach(XPButton button in GetComponentsInChildren<XPButton>()) if(first == null || button.tabOrder < first.tabOrder) first = button;
		if(first != null) selectButton(first.GetComponent<AutoSpriteControlBase>());
	}
	protected void Update(){
		// Up keeps only buttons with a higher y, and the closest of them by y alone wins.
		if(Input.GetKeyDown(KeyCode.UpArrow)) focusNext((a, b) => a.position.y.CompareTo(b.position.y));
		if(Input.GetKeyDown(KeyCode.DownArrow)) focusNext((a, b) => b.position.y.CompareTo(a.position.y));
		if(Input.GetKeyDown(KeyCode.RightArrow)) focusNext((a, b) => a.position.x.CompareTo(b.position.x));
		if(Input.GetKeyDown(KeyCode.LeftArrow)) focusNext((a, b) => b.position.x.CompareTo(a.position.x));
		if(Input.GetKeyDown(KeyCode.Return)){
			foreach(AutoSpriteControlBase button in GetComponentsInChildren<AutoSpriteControlBase>()) if(button.Selected) button.scriptWithMethodToInvoke.Invoke(button.methodToInvoke, 0);
		}
	}
	protected void focusNext(System.Comparison<Transform> comparison){
		AutoSpriteControlBase current = null, next = null;
		foreach(AutoSpriteControlBase button in GetComponentsInChildren<AutoSpriteControlBase>()) if(button.Selected) current = button;
		// With nothing selected, the arrow keys do nothing.
		if(current == null) return;
		foreach(XPButton button in GetComponentsInChildren<XPButton>()){
			// A candidate must lie beyond the current button in the comparison and be nearer than
			// the best found so far: from y=0, with buttons at y=1 and y=2, up picks y=1.
			if(comparison(button.transform, current.transform) > 0 && (next == null || comparison(button.transform, next.transform) < 0)) next = button.GetComponent<AutoSpriteControlBase>();
		}
		// The click plays only when the selection actually moves.
		if(next == null) return;
		Effects.PlayClipAtPoint(selectClip, transform.position);
		selectButton(next);
	}
	private void selectButton(AutoSpriteControlBase button){
		// Selecting one button deselects every other button under the panel.
		foreach(AutoSpriteControlBase other in GetComponentsInChildren<AutoSpriteControlBase>()) other.Selected = other == button;
	}
}
