/*
 * Spreads this object horizontally away from the UI camera to fit the screen's aspect ratio.
 */
using UnityEngine;

public class ScreenPoser : MonoBehaviour {

	public Camera uiCamera;

	public ScreenPoser(){
	}

	protected void Start () {
		updatePosition();
	}
	private void updatePosition () {
		Vector3 position = transform.position;
		// At 3:2 the offset does not change; at 16:9 it grows by about 1.19, so 3 units becomes
		// about 3.56.
		position.x = uiCamera.transform.position.x + (position.x - uiCamera.transform.position.x) * Screen.width / Screen.height / 1.5f;
		transform.position = position;
	}
	protected void OnDrawGizmos () {
	}
}
