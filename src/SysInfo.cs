using UnityEngine;

/// <summary>
/// Declares an empty OnGUI, so this component draws nothing.
/// </summary>
public class SysInfo : MonoBehaviour {

	public SysInfo(){
	}
	public void OnGUI(){
	}
}
