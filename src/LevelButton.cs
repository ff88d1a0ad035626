using UnityEngine;

public class LevelButton : MonoBehaviour {

	/// <summary>
	/// Defaults to 0 unless it is set in the Inspector.
	/// </summary>
	public int levelIndex;

	public LevelButton(){
	}

	protected void Start(){
	}
	protected void Update(){
	}
	public void OnPressed(){
	}
}
