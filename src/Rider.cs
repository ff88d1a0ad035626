/*
 * Controls the ragdoll rider on the bike. It leans its root with the shared tilt, turns the head
 * toward a look point, lets the bike jump, and goes limp on a hard landing. Start gives each child
 * rigidbody a Bone that routes its collisions back here: a land hit faster than 8 causes a crash,
 * and a softer one plays a hit sound. Fall destroys the hip, knee and foot joints, plays a pain
 * cry, then tells Bike and then Controller.
 */
using UnityEngine;

public class Rider : MonoBehaviour {

	public float		tilt	= 0;
	public Transform    head    = null;
	public Transform	lookPoint;
	public Bike			bike	= null;

	public PhysicMaterial material;

	public AudioClip[] pain;
	public AudioClip[] hit;

	private bool firstPass = false;
	private bool falled = false;
	private bool crying = false;

	private AudioSource headAudio;
	
	public CharacterJoint[] hips;
	public CharacterJoint[] knees;
	public HingeJoint[] foots;
	public Rigidbody[] arms;
	public Rigidbody root;

	private bool jumping;

	public Rider(){
	}

	protected void Start(){
		createHeadAudio();
		createBones();
	}
	private void createHeadAudio(){
		headAudio = head.gameObject.AddComponent<AudioSource>();
	}
	private void createBones(){
		foreach(Rigidbody body in GetComponentsInChildren<Rigidbody>()) body.gameObject.AddComponent<Bone>().rider = this;
	}
	protected void Update(){
		updateHead();
		// A jump lasts until the bike's vertical velocity stops being positive, which blocks
		// another jump in mid-air.
		if(jumping && bike.rigidbody.velocity.y <= 0) jumping = false;
	}
	protected void FixedUpdate(){
		if(!falled) updatePose();
	}
	private void updateHead(){
		Vector3 look = lookPoint.position - head.position;
		// Only the angle in the x-y plane is used, so the head turns about z; a point straight
		// above the head gives 90 degrees.
		head.rotation = Quaternion.AngleAxis(Mathf.Atan2(look.y, look.x) * Mathf.Rad2Deg, Vector3.forward);
	}
	protected void OnDrawGizmos(){
	}
	public void OnBoneCollision(Collision coll){
		// Because falled is checked, the crash happens once, and later bone hits are ignored.
		if(falled || coll.gameObject.layer != Const.Land) return;
		if(coll.relativeVelocity.magnitude > 8) Fall();
		else Effects.PlayClipAtPoint(hit[Random.Range(0, hit.Length)], head.position);
	}
	public void Fall(){
		falled = true;
		removeJoints();
		headAudio.clip = pain[Random.Range(0, pain.Length)];
		headAudio.Play();
		bike.Fall();
		Controller.sharedController.Fall();
	}
	private void removeJoints(){
		foreach(CharacterJoint joint in hips) Destroy(joint);
		foreach(CharacterJoint joint in knees) Destroy(joint);
		foreach(HingeJoint joint in foots) Destroy(joint);
	}
	private void updatePose(){
		root.AddTorque(new Vector3(0, 0, -tilt * 20));
	}
	public void Jump(){
		if(jumping || falled) return;
		jumping = true;
		bike.rigidbody.AddForce(Vector3.up * 300);
	}
}
