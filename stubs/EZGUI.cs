// Stand-in for the EZ GUI menu controls: buttons call their script's method by name when tapped,
// panels come in and go, and what a player would see is printed.
using UnityEngine;

public class AutoSpriteControlBase : MonoBehaviour {}
public class UIButton : AutoSpriteControlBase {}
public class UIStateToggleBtn : AutoSpriteControlBase {}
public class UIPanelBase : MonoBehaviour {}
public class UIPanel : UIPanelBase {}

public class UIProgressBar : MonoBehaviour {
	float progress = -1;
	public float Value {
		get { return progress; }
		set { if(value != progress) Application.Show(name + ": " + (int)(value * 100) + "%"); progress = value; }
	}
}
