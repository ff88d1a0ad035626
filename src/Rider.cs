using UnityEngine;

public class Rider : MonoBehaviour {

	/// <summary>
	/// These are public, so values set in the Inspector replace these defaults.
	/// </summary>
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
	
	/// <summary>
	/// These arrays are filled in the Inspector, and any of them can be empty.
	/// </summary>
	public CharacterJoint[] hips;
	public CharacterJoint[] knees;
	public HingeJoint[] foots;
	public Rigidbody[] arms;
	public Rigidbody root;

	private bool jumping;

	public Rider(){
	}

	protected void Start(){
	}
	private void createHeadAudio(){
	}
	private void createBones(){
	}
	protected void Update(){
	}
	/// <summary>
	/// Runs on the physics step, which can be zero or several times per rendered frame.
	/// </summary>
	protected void FixedUpdate(){
	}
	private void updateHead(){
	}
	/// <summary>
	/// OnDrawGizmos runs only in the editor.
	/// </summary>
	protected void OnDrawGizmos(){
	}
	public void OnBoneCollision(Collision coll){
	}
	public void Fall(){
	}
	private void removeJoints(){
	}
	private void updatePose(){
	}
	public void Jump(){
	}
}
