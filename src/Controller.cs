/*
 * Runs one level: it feeds touch and keyboard input into the Bike and Rider, times the run, and
 * shows the pause, fail and finish states. Start picks the control scheme from PlayerPrefs and,
 * when the saved checkpoint belongs to the current level, moves the bike there and restores the
 * saved time. Other scripts reach it through the static sharedController: PointStart starts
 * timing, PointFinish finishes, Checkpoint saves, WheelHit adds flip points and Rider reports a
 * fall. Stop disables the component, which ends input handling and makes later FinishDistance,
 * Flip and Fall calls do nothing.
 */
using UnityEngine;

public class Controller : MonoBehaviour {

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
	private int points;
	
	/// <summary>
	/// Because checkpointInfo is static, it outlives scene reloads, so reloading the same level
	/// resumes from the saved checkpoint name, bike rotation and time.
	/// </summary>
	public class CheckpointInfo{
		public int level;
		public Quaternion rotation;
		public float time;
		public string checkpointName;
	}

	/// <summary>
	/// Null means there is no checkpoint. It is cleared when a run finishes and by the fail
	/// screen's start-over and exit actions.
	/// </summary>
	static public CheckpointInfo checkpointInfo = null;

	public Controller(){
	}
	protected void Start(){
		sharedController = this;
		// A Control value of 1 selects on-screen buttons; any other value, including the default
		// 0, selects accelerometer tilt.
		bool buttons = PlayerPrefs.GetInt(Const.Control, 0) == 1;
		ui = buttons ? buttonsUI : acceleratorUI;
		acceleratorUI.gameObject.active = !buttons;
		buttonsUI.gameObject.active = buttons;
		failController.gameObject.active = false;
		finishController.gameObject.active = false;
		continueButton.active = false;
		if(checkpointInfo != null && checkpointInfo.level == App.currentLevel){
			// The checkpoint is found by object name, so checkpoint names must be unique in the
			// scene. Setting started means the saved time keeps counting at once.
			bike.transform.position = GameObject.Find(checkpointInfo.checkpointName).transform.position;
			bike.transform.rotation = checkpointInfo.rotation;
			distanceTime = checkpointInfo.time;
			started = true;
		}
		installCamera();
	}
	protected void OnEnable(){
		Music.StopMusic();
	}
	protected void OnDisable(){
		Time.timeScale = 1;
	}
	protected void Update(){
		// The time adds up in distanceTime and shows as whole seconds, so 12.7 displays as 12.
		if(started) timeText.text = "" + (int)(distanceTime += Time.deltaTime);
		// Tilt starts from the accelerometer only in accelerometer mode; tilt buttons or arrow
		// keys below override it with a full -1 or 1.
		float tilt = ui == acceleratorUI ? Input.acceleration.x : 0;
		// Throttle and drag are rebuilt from nothing every frame, so they stay on only while a
		// touch or key holds them.
		bike.throttle = 0;
		bike.drag = false;
		foreach(Touch touch in Input.touches){
			RaycastHit hit;
			// A touch counts only if its ray hits a GUI-layer collider within 1000 units; any
			// other touch is skipped.
			if(!Physics.Raycast(uiCamera.ScreenPointToRay(touch.position), out hit, 1000, Const.GuiMask)) continue;
			if(paused){
				// While paused, only a new touch on a child of the continue button acts, and it
				// presses whichever pause item it hit.
				if(touch.phase == TouchPhase.Began && hit.collider.transform.parent == continueButton.transform){
					selectCollider(hit.collider);
					pressSelected();
				}
				continue;
			}
			if(hit.collider == ui.throttleButton) bike.throttle = 1;
			if(hit.collider == ui.dragButton) bike.drag = true;
			if(hit.collider == ui.tiltLeftButton) tilt = -1;
			if(hit.collider == ui.tiltRightButton) tilt = 1;
			// Jump and pause fire once per touch, on its first frame only, while the held buttons
			// above act on every frame.
			if(touch.phase != TouchPhase.Began) continue;
			if(hit.collider == ui.jumpButton) rider.Jump();
			if(hit.collider == ui.pauseButton) Pause();
		}
		// While paused, up and down cycle the three pause items and Return presses the current
		// one. The early return skips driving input, so the bike's tilt stays as it was.
		if(paused){
			if(Input.GetKeyDown(KeyCode.UpArrow)) selectNext(false);
			if(Input.GetKeyDown(KeyCode.DownArrow)) selectNext(true);
			if(Input.GetKeyDown(KeyCode.Return)) pressSelected();
			return;
		}
		if(Input.GetKey(KeyCode.UpArrow)) bike.throttle = 1;
		if(Input.GetKey(KeyCode.DownArrow)) bike.drag = true;
		if(Input.GetKey(KeyCode.LeftArrow)) tilt = -1;
		if(Input.GetKey(KeyCode.RightArrow)) tilt = 1;
		if(Input.GetKeyDown(KeyCode.Space)) rider.Jump();
		if(Input.GetKeyDown(KeyCode.Escape)) Pause();
		bike.tilt = rider.tilt = tilt;
	}
	public void StartDistance(){
		started = true;
	}
	public void FinishDistance(){
		// A finish counts only after the start line was crossed, or a checkpoint resumed, and
		// before any stop. This ignores a second touch of the finish and a touch after a crash.
		if(!started || !enabled) return;
		Stop();
		// Clearing the checkpoint here makes the next load of this level start from the beginning.
		checkpointInfo = null;
		finishController.gameObject.active = true;
		Dashboard dashboard = finishController.GetComponentInChildren<Dashboard>();
		dashboard.time = distanceTime;
		dashboard.points = points;
		// BestTime is read before FinishCurrentLevel stores the new time, so the dashboard
		// compares against the previous best.
		dashboard.best = LevelInfo.Levels[App.currentLevel].BestTime;
		App._sharedApp.FinishCurrentLevel(points, distanceTime);
	}
	public void Flip(int loops){
		// Each completed loop is worth 100 points, so a double flip adds 200.
		if(started && enabled) points += loops * 100;
	}
	public void Fall(){
		if(!enabled) return;
		Stop();
		failController.gameObject.active = true;
	}
	public void Exit(){
		App.LoadMainMenu();
	}
	public void Restart(){
		App.ReloadLevel();
	}
	public void Stop(){
		bike.throttle = 0;
		bike.drag = false;
		// Disabling stops Update, so the bike gets no further input after a stop.
		enabled = false;
	}
	/// <summary>
	/// Pauses when the app is backgrounded or loses focus, unless it is already paused.
	/// </summary>
	protected void OnApplicationPause(bool paused){
		if(paused && !this.paused) Pause();
	}
	protected void OnApplicationFocus(bool focused){
		if(!focused && !paused) Pause();
	}
	public void Pause(){
		paused = true;
		// A timeScale of 0 makes Time.deltaTime 0, which freezes physics and the timer while
		// Update still reads input. OnDisable restores 1 when the controller goes away.
		Time.timeScale = 0;
		continueButton.active = true;
		selectCollider(continueCollider);
	}
	public void Continue(){
		paused = false;
		Time.timeScale = 1;
		continueButton.active = false;
	}
	private void installCamera(){
		Camera.main.transform.position = bike.transform.position + new Vector3(0, 2, -10);
	}
	public void CheckpointSave(Checkpoint checkpoint){
		checkpointInfo = new CheckpointInfo{ level = App.currentLevel, rotation = bike.transform.rotation, time = distanceTime, checkpointName = checkpoint.name };
	}
	private void selectNext(bool forward){
		Collider[] colliders = { continueCollider, restartCollider, exitCollider };
		// Indices wrap modulo 3, and adding 2 steps back by one: up from continue (0) reaches exit
		// (2). With no current item IndexOf gives -1, so forward picks continue and back picks
		// restart.
		selectCollider(colliders[(System.Array.IndexOf(colliders, currentCollider) + (forward ? 1 : 2)) % 3]);
	}
	private void pressSelected(){
		if(currentCollider == continueCollider) Continue();
		if(currentCollider == restartCollider) Restart();
		if(currentCollider == exitCollider) Exit();
	}
	/// <summary>
	/// Every selection also plays the select click.
	/// </summary>
	private void selectCollider(Collider coll){
		currentCollider = coll;
		tapSource.clip = selectClip;
		tapSource.Play();
	}
}
