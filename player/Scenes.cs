// The scenes, built in code with the fields that the editor's Inspector would set.
using UnityEngine;

public static class Scenes {
	public static void Build(string scene){
		// Any name other than Loader and Menu builds a level.
		if(scene == "Loader") loader(); else if(scene == "Menu") menu(); else level();
	}
	/// <summary>
	/// A null parent leaves the new object at the root.
	/// </summary>
	static GameObject obj(string name, Component parent = null){
		GameObject go = new GameObject(name);
		go.transform.parent = parent?.transform;
		return go;
	}
	/// <summary>
	/// This overload makes a new object. The one below adds to the object of an existing component.
	/// </summary>
	static T add<T>(string name, Component parent = null) where T : Component, new() => obj(name, parent).AddComponent<T>();
	static T add<T>(this Component to) where T : Component, new() => to.gameObject.AddComponent<T>();
	/// <summary>
	/// The clip carries only a name; the engine stubs identify sounds by it.
	/// </summary>
	static AudioClip clip(string name) => new AudioClip{ name = name };
	/// <summary>
	/// On a tap the control calls this method by name on this script; with no script the tap does
	/// nothing.
	/// </summary>
	static T control<T>(Component parent, string name, MonoBehaviour script = null, string method = null) where T : AutoSpriteControlBase, new(){
		T control = add<T>(name, parent);
		control.scriptWithMethodToInvoke = script;
		control.methodToInvoke = method;
		return control;
	}
	/// <summary>
	/// Deactivates the object and returns the same component, so a call can wrap add inline.
	/// </summary>
	static T hidden<T>(T component) where T : Component {
		component.gameObject.active = false;
		return component;
	}

	static void loader(){
		add<App>("App");
		add<Music>("Music");
		add<OpenFeintController>("OpenFeint");
		// The loader reports progress through this bar.
		add<Loader>("Loader").bar = add<UIProgressBar>("Loading bar");
	}
	static void menu(){
		add<MenuController>("Menu").music = clip("menu music");
		Transform panels = obj("Panels").transform;
		// Only the main panel starts active. MovePanels receives all three panels in this order.
		UIPanel main = add<UIPanel>("Main panel", panels), options = hidden(add<UIPanel>("Options panel", panels)), levels = hidden(add<UIPanel>("Levels panel", panels));
		panels.add<MovePanels>().panels = new[]{ main, options, levels };
		// Play brings in the levels panel and Options brings in the options panel. Leaderboard and
		// Quit call nothing through the control, and get their behaviour from the components added
		// below.
		UIButton[] keypad = { control<UIButton>(main, "Play", levels, "BringIn"), control<UIButton>(main, "Options", options, "BringIn"), control<UIButton>(main, "Leaderboard"), control<UIButton>(main, "Quit") };
		for(int i = 0; i < keypad.Length; i++){
			// Stacks the buttons one unit apart, with Play at y 0 and Quit at y -3, and makes each
			// tab order equal its index.
			keypad[i].transform.position = new Vector3(0, -i, 0);
			keypad[i].add<XPButton>().tabOrder = i;
		}
		main.add<XPPanel>().selectClip = clip("select");
		// Index 2 is Leaderboard and index 3 is Quit.
		keypad[2].add<OpenFeintLauncher>();
		keypad[3].add<EscapeQuit>();
		control<UIButton>(main, "Full").add<FullGameButton>();

		// The list copies the Cell button for its level cells. Next and Prev send the named
		// message.
		LevelsController list = levels.add<LevelsController>();
		(list.levelButtonSource = control<UIButton>(levels, "Cell")).add<LevelButton>();
		(list.nextButton = control<UIButton>(levels, "Next")).add<MessageSender>().methodName = "Next";
		(list.prevButton = control<UIButton>(levels, "Prev")).add<MessageSender>().methodName = "Prev";
		// Back on the levels panel brings the main panel in again.
		control<UIButton>(levels, "Back", main, "BringIn").add<EscapeBack>();
		CallForAction call = add<CallForAction>("Call for action");
		// The purchase panel hangs under the call object and starts hidden.
		call.panel = hidden(add<UIPanel>("Buy the full game", call));
		Renderer logo = add<Renderer>("Logo", options);
		logo.add<Cheater>();
		logo.add<Unlocker>();

		OptionsController settings = options.add<OptionsController>();
		settings.music = control<UIStateToggleBtn>(options, "Music", settings, "MusicTapped");
		settings.effects = control<UIStateToggleBtn>(options, "Effects", settings, "EffectsTaped");
		settings.controls = control<UIStateToggleBtn>(options, "Controls", settings, "ControlsTaped");
		control<UIButton>(options, "Erase", settings, "EraseProgress");
		control<UIButton>(options, "Back", main, "BringIn");
		// Each label's text is its key, which the Localized component on it receives as set.
		foreach(string key in new[]{ "options", "music", "effects", "controls", "erase", "back" }){
			TextMesh label = add<TextMesh>(key + " label", options);
			label.text = key;
			label.add<Localized>();
		}
		YesNoPanel question = add<YesNoPanel>("Question");
		// The question panel starts hidden, and Yes and No call the methods of the same name on
		// the question.
		question.panel = hidden(add<UIPanel>("Question panel", question));
		add<TextMesh>("Question text", question.panel);
		control<UIButton>(question.panel, "Yes", question, "Yes");
		control<UIButton>(question.panel, "No", question, "No");
	}
	// Every level: the bike and rider, the ground, the two control sets, the pause menu, the screens.
	static void level(){
		add<LevelLabel>("Level label").add<TextMesh>();
		add<Camera>("Main Camera");
		// Player's hit command sends this object's collider as the thing struck.
		add<Collider>("Ground").gameObject.layer = Const.Land;

		// The bike is a root body, so all its parts below move with it in the hierarchy.
		Bike bike = body("Bike", null).add<Bike>();
		bike.throttleClip = clip("engine");
		bike.add<InertiaTensor>();
		// Must come before the wheels, since wheel looks up this detector on the bike.
		bike.add<RotationDetector>();
		bike.exhaust = add<ParticleEmitter>("Exhaust", bike);
		bike.frontWheel = wheel(bike, "FrontWheel");
		bike.rearWheel = wheel(bike, "RearWheel");
		bike.rearFork = body("Fork", bike);
		// Joins the rear fork transform to the rear wheel body.
		HingeJointCreator fork = bike.add<HingeJointCreator>();
		fork.targetTransform = bike.rearFork.transform;
		fork.connectedBody = bike.rearWheel;
		// The rider and the bike point at each other.
		Rider rider = bike.rider = add<Rider>("Rider", bike);
		rider.bike = bike;
		rider.root = body("Body", rider);
		rider.head = body("Head", rider).transform;
		rider.lookPoint = obj("Look", rider).transform;
		// Each limb array holds one joint.
		rider.hips = new[]{ body("Thigh", rider).add<CharacterJoint>() };
		rider.knees = new[]{ body("Shin", rider).add<CharacterJoint>() };
		rider.foots = new[]{ body("Foot", rider).add<HingeJoint>() };
		rider.pain = new[]{ clip("ouch") };
		rider.hit = new[]{ clip("thud") };

		Controller controller = add<Controller>("Controller");
		controller.bike = bike;
		controller.rider = rider;
		controller.uiCamera = add<Camera>("UI Camera");
		// The accelerator set has no tilt buttons, and ButtonsUI has Left and Right.
		controller.acceleratorUI = controls("AcceleratorUI", false);
		controller.buttonsUI = controls("ButtonsUI", true);
		controller.tapSource = controller.add<AudioSource>();
		controller.add<EffectsMute>();
		controller.selectClip = clip("select");
		// The pause menu object itself is the continue button. Its three colliders take slots 6 to
		// 8, after the control slots 0 to 5.
		Transform pause = (controller.continueButton = obj("Pause menu")).transform;
		controller.continueCollider = gui(pause, "Continue", 6);
		controller.restartCollider = gui(pause, "Restart", 7);
		controller.exitCollider = gui(pause, "Exit", 8);
		controller.timeText = add<TextMesh>("Time");
		Girl girl = add<Animation>("Girl").add<Girl>();
		girl.stayClip = "stay";
		girl.startClip = "start";
		girl.gladeClip = "glade";
		PointStart start = add<Collider>("Start").add<PointStart>();
		start.girl = girl;
		start.line = obj("Start line", start).transform;
		add<Collider>("Checkpoint").add<Checkpoint>().emitter = add<ParticleEmitter>("Checkpoint light");
		add<Collider>("Finish").add<PointFinish>().line = obj("Finish line").transform;
		add<Collider>("Cheer").add<AnimationTrigger>().girl = girl;

		ControllerFail fail = controller.failController = add<ControllerFail>("Fail screen");
		fail.music = clip("fail music");
		fail.crowd = new[]{ clip("sighs") };
		fail.bike = bike;
		// Each button calls the fail screen's method of the same name.
		foreach(string button in new[]{ "Restart", "StartOver", "Exit" }) control<UIButton>(fail, button, fail, button);
		// The first active UIButton under the fail screen is Restart, the first one added.
		fail.restartButton = fail.GetComponentInChildren<UIButton>();
		ControllerFinish finish = controller.finishController = add<ControllerFinish>("Finish screen");
		finish.music = clip("finish music");
		finish.crowd = new[]{ clip("cheers") };
		finish.bike = bike;
		foreach(string button in new[]{ "Next", "Restart", "Exit" }) control<UIButton>(finish, button, finish, button);
		Dashboard dashboard = add<Dashboard>("Dashboard", finish);
		dashboard.timeValueText = add<TextMesh>("Time value", dashboard);
		dashboard.pointsValueText = add<TextMesh>("Points value", dashboard);
		dashboard.deltaText = add<TextMesh>("Delta", dashboard);
	}
	static Rigidbody body(string name, Component parent){
		Rigidbody body = add<Rigidbody>(name, parent);
		// Every body gets a collider on its own object.
		body.add<Collider>();
		return body;
	}
	static Rigidbody wheel(Bike bike, string name){
		Rigidbody wheel = body(name, bike);
		wheel.add<Wheel>().dirt = add<ParticleEmitter>(name + "Dirt", wheel);
		Hit hit = wheel.add<Hit>();
		hit.ignores = new Collider[0];
		hit.hit = new[]{ clip("bump") };
		WheelHit landing = wheel.add<WheelHit>();
		landing.detector = bike.GetComponent<RotationDetector>();
		landing.hit = new[]{ clip("landing") };
		return wheel;
	}
	static ControllerUI controls(string name, bool tilt){
		ControllerUI ui = add<ControllerUI>(name);
		ui.throttleButton = gui(ui, "Throttle", 0);
		ui.dragButton = gui(ui, "Brake", 1);
		ui.jumpButton = gui(ui, "Jump", 2);
		ui.pauseButton = gui(ui, "Pause", 3);
		// Without tilt these fields stay null.
		ui.tiltLeftButton = tilt ? gui(ui, "Left", 4) : null;
		ui.tiltRightButton = tilt ? gui(ui, "Right", 5) : null;
		return ui;
	}
	// A touch button on the Gui layer, in a slot across the UI camera's screen.
	static Collider gui(Component parent, string name, int slot){
		Collider button = add<Collider>(name, parent);
		button.gameObject.layer = Const.Gui;
		// Slots sit 50 apart from x -220: slot 0 is at -220, slot 5 at 30, slot 8 at 180. At 40
		// wide, that leaves a gap of 10 between buttons.
		button.transform.position = new Vector3(slot * 50 - 220, 0, 5);
		button.size = new Vector3(40, 40, 1);
		return button;
	}
}
