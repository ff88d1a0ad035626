// Stand-in for the EZ GUI menu controls: a tapped control calls its script's method by name, a
// panel brought in dismisses its sibling panels, and what a player would see is printed.
using System.Linq;
using UnityEngine;

public class AutoSpriteControlBase : MonoBehaviour {
	public MonoBehaviour scriptWithMethodToInvoke;
	public string methodToInvoke;
	internal bool hidden;

	public void Hide(bool hide){
		if(hide != hidden) Application.Show(name + (hide ? " hidden" : " shown"));
		hidden = hide;
	}
	public bool Selected { get; set { if(value && !field) Application.Show(name + " selected"); field = value; } }
	internal virtual void tap() => scriptWithMethodToInvoke?.Invoke(methodToInvoke, 0);
}

public class UIButton : AutoSpriteControlBase {
	public string Text { get; set { if(value != field) Application.Show(name + " shows: " + value); field = value; } } = "";
}

public class UIStateToggleBtn : AutoSpriteControlBase {
	public int StateNum { get; private set { if(value != field) Application.Show(name + ": state " + value); field = value; } }
	public void SetToggleState(int state) => StateNum = state;
	internal override void tap(){
		SetToggleState(1 - StateNum);
		base.tap();
	}
}

public class UIPanelBase : MonoBehaviour {
	public void BringIn(){
		foreach(UIPanelBase other in transform.parent.GetComponentsInChildren<UIPanelBase>().Where(p => p != this)) other.Dismiss();
		gameObject.active = true;
		Application.Show(name + " brought in");
	}
	public void Dismiss(){
		gameObject.active = false;
		Application.Show(name + " dismissed");
	}
}

public class UIPanel : UIPanelBase {}

public class UIProgressBar : MonoBehaviour {
	public float Value { get; set { if(value != field) Application.Show(name + ": " + (int)(value * 100) + "%"); field = value; } } = -1;
}
