/*
 * When any collider enters this trigger, the linked Girl plays her glade clip.
 */
using UnityEngine;

public class AnimationTrigger : MonoBehaviour {

	public Girl girl;
	public AnimationTrigger(){
	}
	protected void OnTriggerEnter(Collider collider){
		girl.Glade();
	}
}
