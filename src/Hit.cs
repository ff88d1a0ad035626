using UnityEngine;

public class Hit : MonoBehaviour {
	public AudioClip[] hit;

	public Collider[] ignores;
	public Hit(){
	}
	protected void Start(){
	}
	/// <summary>
	/// This is called once per collider pair on first contact, not while the contact lasts.
	/// </summary>
	protected void OnCollisionEnter(Collision coll){
	}
}
