// The scenes, built in code with the fields that the editor's Inspector would set.
using UnityEngine;

public static class Scenes {
	public static void Build(string scene){
		switch(scene){
		case "Loader": loader(); break;
		case "Menu": menu(); break;
		default: level(); break;
		}
	}
	static GameObject obj(string name, GameObject parent = null){
		GameObject go = new GameObject(name);
		if(parent != null) go.transform.parent = parent.transform;
		return go;
	}
	static AudioClip clip(string name){ return new AudioClip{ name = name }; }

	static void loader(){
		obj("App").AddComponent<App>();
		obj("Music").AddComponent<Music>();
		obj("OpenFeint").AddComponent<OpenFeintController>();
		obj("Loader").AddComponent<Loader>().bar = obj("Loading bar").AddComponent<UIProgressBar>();
	}
	static void menu(){
		obj("Menu").AddComponent<MenuController>().music = clip("menu music");
		GameObject panels = obj("Panels");
		UIPanel main = obj("Main panel", panels).AddComponent<UIPanel>();
		UIPanel options = obj("Options panel", panels).AddComponent<UIPanel>();
		UIPanel levels = obj("Levels panel", panels).AddComponent<UIPanel>();
		options.gameObject.active = levels.gameObject.active = false;
		panels.AddComponent<MovePanels>().panels = new[]{ main, options, levels };
		main.gameObject.AddComponent<XPPanel>().selectClip = clip("select");
		UIButton[] keypad = { control<UIButton>(main, "Play", levels, "BringIn"), control<UIButton>(main, "Options", options, "BringIn"),
			control<UIButton>(main, "Leaderboard", null, ""), control<UIButton>(main, "Quit", null, "") };
		for(int i = 0; i < keypad.Length; i++){
			keypad[i].transform.position = new Vector3(0, -i, 0);
			keypad[i].gameObject.AddComponent<XPButton>().tabOrder = i;
		}
		keypad[2].gameObject.AddComponent<OpenFeintLauncher>();
		keypad[3].gameObject.AddComponent<EscapeQuit>();
		control<UIButton>(main, "Full", null, "").gameObject.AddComponent<FullGameButton>();

		LevelsController list = levels.gameObject.AddComponent<LevelsController>();
		list.levelButtonSource = control<UIButton>(levels, "Cell", null, "");
		list.levelButtonSource.gameObject.AddComponent<LevelButton>();
		list.nextButton = control<UIButton>(levels, "Next", null, "");
		list.nextButton.gameObject.AddComponent<MessageSender>().methodName = "Next";
		list.prevButton = control<UIButton>(levels, "Prev", null, "");
		list.prevButton.gameObject.AddComponent<MessageSender>().methodName = "Prev";
		control<UIButton>(levels, "Back", main, "BringIn").gameObject.AddComponent<EscapeBack>();

		CallForAction call = obj("Call for action").AddComponent<CallForAction>();
		call.panel = obj("Call for action panel", call.gameObject).AddComponent<UIPanel>();
		call.panel.gameObject.active = false;
		GameObject logo = obj("Logo", options.gameObject);
		logo.AddComponent<Renderer>();
		logo.AddComponent<Cheater>();
		logo.AddComponent<Unlocker>();

		OptionsController settings = options.gameObject.AddComponent<OptionsController>();
		settings.music = control<UIStateToggleBtn>(options, "Music", settings, "MusicTapped");
		settings.effects = control<UIStateToggleBtn>(options, "Effects", settings, "EffectsTaped");
		settings.controls = control<UIStateToggleBtn>(options, "Controls", settings, "ControlsTaped");
		control<UIButton>(options, "Erase", settings, "EraseProgress");
		control<UIButton>(options, "Back", main, "BringIn");
		foreach(string key in new[]{ "options", "music", "effects", "controls", "erase", "back" }) text(options, key + " label", key).gameObject.AddComponent<Localized>();

		YesNoPanel question = obj("Question").AddComponent<YesNoPanel>();
		question.panel = obj("Question panel", question.gameObject).AddComponent<UIPanel>();
		question.panel.gameObject.active = false;
		text(question.panel, "Question text", "");
		control<UIButton>(question.panel, "Yes", question, "Yes");
		control<UIButton>(question.panel, "No", question, "No");
	}
	static void level(){
		text(null, "Level label", "").gameObject.AddComponent<LevelLabel>();
	}
	static T control<T>(Component parent, string name, MonoBehaviour script, string method) where T : AutoSpriteControlBase, new(){
		T control = obj(name, parent.gameObject).AddComponent<T>();
		control.scriptWithMethodToInvoke = script;
		control.methodToInvoke = method;
		return control;
	}
	static TextMesh text(Component parent, string name, string text){
		TextMesh mesh = obj(name, parent?.gameObject).AddComponent<TextMesh>();
		mesh.text = text;
		return mesh;
	}
}
