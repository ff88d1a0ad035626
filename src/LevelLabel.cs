/*
 * Sets this TextMesh to the name of the loaded scene at start.
 */
using UnityEngine;

public class LevelLabel : MonoBehaviour {

	public LevelLabel(){
	}

	protected void Start(){
		GetComponent<TextMesh>().text = Application.loadedLevelName;
	}
}
