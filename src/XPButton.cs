/*
 * Gives a button a tabOrder; XPPanel selects the lowest one first.
 */
using UnityEngine;

public class XPButton : MonoBehaviour {

	public int tabOrder;

	public XPButton(){
	}
}
