using UnityEngine;

/// <summary>
/// When it receives OnCheat, marks every level as opened in the saved progress.
/// </summary>
public class Unlocker : MonoBehaviour {

	public Unlocker(){
	}
	protected void OnCheat(){
		foreach(LevelInfo level in LevelInfo.Levels) level.Opened = true;
	}
}
