/*
 * Counts the renderer's visibility changes. The tenth change sends OnCheat to this object's
 * components; every later change passes 10 and sends nothing.
 */
using UnityEngine;

public class Cheater : MonoBehaviour {

	private int count;

	public Cheater(){
	}
	protected void OnBecameVisible(){
		if(++count == 10) SendMessage("OnCheat");
	}
	protected void OnBecameInvisible(){
		if(++count == 10) SendMessage("OnCheat");
	}
}
