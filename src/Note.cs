/*
 * Declares a component with no fields or behaviour of its own.
 */
using UnityEngine;

public class Note : MonoBehaviour {

	public Note(){
	}
}
