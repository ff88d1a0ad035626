/*
 * Replaces this TextMesh's text, used as a key, with its localized string at start.
 */
using UnityEngine;

public class Localized : MonoBehaviour {

	public Localized(){
	}

	protected void Start(){
		TextMesh mesh = GetComponent<TextMesh>();
		mesh.text = Strings.Get(mesh.text);
	}
}
