using UnityEngine;

public class EscapeQuit : MonoBehaviour {

	public EscapeQuit(){
	}
	/// <summary>
	/// Start runs once, just before this component's first Update, not on construction.
	/// </summary>
	protected void Start(){
	}
	protected void Update(){
	}
	public void Execute(){
	}
}
