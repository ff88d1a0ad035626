using UnityEngine;

public class Localized : MonoBehaviour {

	public Localized(){
	}

	/// <summary>
	/// Start runs once, before this component's first Update.
	/// </summary>
	protected void Start(){
	}
}
