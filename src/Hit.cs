/*
 * Plays a random hit clip when a collision faster than 2 units per second happens with any
 * collider that is not in the ignores list.
 */
using UnityEngine;

public class Hit : MonoBehaviour {
	public AudioClip[] hit;

	public Collider[] ignores;
	public Hit(){
	}
	protected void Start(){
	}
	protected void OnCollisionEnter(Collision coll){
		if(coll.relativeVelocity.magnitude > 2 && System.Array.IndexOf(ignores, coll.collider) < 0) Effects.PlayClipAtPoint(hit[Random.Range(0, hit.Length)], transform.position);
	}
}
