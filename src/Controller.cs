using UnityEngine;

public class Controller : MonoBehaviour {

	/// <summary>
	/// Static, so it is kept across scene loads and shared by every Controller.
	/// </summary>
	static public Controller sharedController;

	public Bike bike;
	public Rider rider;
	public PointStart pointStart;
	public PointFinish pointFinish;
	
	private float distance;
	public float distanceTime;

	public TextMesh timeText;
	public Camera uiCamera;
	
	public ControllerFail failController;
	public ControllerFinish finishController;
	private ControllerUI ui;
	
	public ControllerUI acceleratorUI;
	public ControllerUI buttonsUI;
	
	public GameObject continueButton;

	public Collider continueCollider;
	public Collider restartCollider;
	public Collider exitCollider;
	
	private bool started;

	public AudioSource tapSource;
	public AudioClip selectClip;

	private bool phoneSlided;
	private bool paused;
	private Collider currentCollider;
	
	public class CheckpointInfo{
		public int level;
		public Quaternion rotation;
		public float time;
		public string checkpointName;
	}

	/// <summary>
	/// Static and starting null, so the stored checkpoint data outlives this Controller and a scene
	/// reload.
	/// </summary>
	static public CheckpointInfo checkpointInfo = null;

	public Controller(){
	}
	protected void Start(){
	}
	protected void OnEnable(){
	}
	/// <summary>
	/// OnDisable also runs when the object is destroyed, for example on a scene load.
	/// </summary>
	protected void OnDisable(){
	}
	protected void Update(){
	}
	public void StartDistance(){
	}
	public void FinishDistance(){
	}
	public void Flip(int loops){
	}
	public void Fall(){
	}
	public void Exit(){
	}
	public void Restart(){
	}
	public void Stop(){
	}
	/// <summary>
	/// Here the parameter paused hides the field paused, so use this.paused to reach the field.
	/// </summary>
	protected void OnApplicationPause(bool paused){
	}
	protected void OnApplicationFocus(bool focused){
	}
	public void Pause(){
	}
	public void Continue(){
	}
	private void installCamera(){
	}
	public void CheckpointSave(Checkpoint checkpoint){
	}
	private void selectNext(bool forward){
	}
	private void pressSelected(){
	}
	private void selectCollider(Collider coll){
	}
}
