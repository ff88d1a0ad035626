using UnityEngine;

public class FullGameButton : MonoBehaviour {

	public FullGameButton(){
	}

	protected void Start(){
	}
	/// <summary>
	/// Protected, so other classes cannot call it directly, but Unity's SendMessage can still reach
	/// it by name.
	/// </summary>
	protected void Execute(){
	}
}
