/*
 * When something enters its trigger, records the bike's progress at this checkpoint and starts its
 * particles.
 */
using UnityEngine;

public class Checkpoint : MonoBehaviour {

	public ParticleEmitter emitter;

	public Checkpoint(){
	}

	protected void Start(){
		emitter.emit = false;
	}
	protected void OnTriggerEnter(Collider coll){
		Controller.sharedController.CheckpointSave(this);
		emitter.emit = true;
	}	
}
