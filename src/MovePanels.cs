/*
 * Moves every listed panel to this object's position at start.
 */
using UnityEngine;

public class MovePanels : MonoBehaviour {

	public UIPanel[] panels;
	
	public MovePanels(){
	}

	protected void Start(){
		foreach(UIPanel panel in panels) panel.transform.position = transform.position;
	}
}
