/*
 * Puts this rigidbody to sleep at start so that it stays still until something disturbs it.
 */
using UnityEngine;

public class RigidbodySleeper : MonoBehaviour {

	public RigidbodySleeper(){
	}

	public void Start(){
		rigidbody.Sleep();
	}

}
