using UnityEngine;

public class ScreenPoser : MonoBehaviour {

	public Camera uiCamera;

	public ScreenPoser(){
	}

	protected void Start () {
	}
	private void updatePosition () {
	}
	/// <summary>
	/// OnDrawGizmos runs only in the editor.
	/// </summary>
	protected void OnDrawGizmos () {
	}
}
