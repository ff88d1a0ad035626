// Stand-in for the Unity engine's player loop and services (Application, Time, Input, PlayerPrefs),
// driven by the host program through Host: it runs frames and prints what a player sees and hears.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine {

/// <summary>The host's side of the engine: the player builds scenes, runs frames and reads the output.</summary>
public static class Host {
	public static Action<string> BuildScene = name => {};
	public static Action<string> Output = Console.WriteLine;
	public static bool quit;

	public static void Frame(){
		Time.deltaTime = Time.timeScale / 60f;
		Time.time += Time.deltaTime;
		run("Start");
		if(Time.timeScale > 0) run("FixedUpdate");
		run("Update");
		run("LateUpdate");
		Input.endFrame();
		Application.loadPending();
	}
	static void run(string method){
		foreach(MonoBehaviour b in GameObject.all.ToList().SelectMany(g => g.components.OfType<MonoBehaviour>().ToList())){
			if(!b.isActiveAndEnabled) continue;
			if(method != "Start"){ if(b.started) b.call(method); }
			else if(!b.started){ b.started = true; b.call("Start"); }
		}
	}
	/// <summary>Forgets every object and all engine state, as a new start of the game does.</summary>
	public static void Reset(string prefsPath){
		foreach(GameObject g in GameObject.all.ToList()) g.destroy();
		Time.time = 0; Time.timeScale = 1;
		Input.held.Clear(); Input.down.Clear(); Input.touches = new Touch[0]; Input.acceleration = Vector3.zero;
		PlayerPrefs.path = prefsPath; PlayerPrefs.values = null;
		quit = false;
	}
	/// <summary>Taps the active EZ GUI control named name.</summary>
	public static void Tap(string name){
		AutoSpriteControlBase control = GameObject.all.Where(g => g.name == name && g.active).Select(g => g.GetComponent<AutoSpriteControlBase>()).FirstOrDefault(c => c != null && !c.hidden);
		if(control == null) throw new ArgumentException("no control " + name);
		control.tap();
	}
	public static void Key(KeyCode key, bool? hold){
		if(hold == false){ Input.held.Remove(key); return; }
		if(Input.held.Add(key) || hold == null) Input.down.Add(key);
		if(hold == null) Input.released.Add(key);
	}
}

public static class Application {
	internal static bool loading;
	static string pending;
	public static string loadedLevelName = "";
	public static SystemLanguage systemLanguage = SystemLanguage.English;

	public static void LoadLevel(string name){ pending = name; }
	public static void OpenURL(string url){ Show("opens " + url); }
	public static float GetStreamProgressForLevel(int index){ return 1; }
	public static void Quit(){
		Show("the app quits");
		GameObject.Broadcast("OnApplicationQuit");
		Host.quit = true;
	}
	internal static void Show(string line){ Host.Output(line); }
	internal static void loadPending(){
		if(pending == null) return;
		loadedLevelName = pending;
		pending = null;
		foreach(GameObject g in GameObject.all.ToList()) if(!g.transform.root.gameObject.keep) g.destroy();
		loading = true;
		Host.BuildScene(loadedLevelName);
		loading = false;
		Show("scene " + loadedLevelName + " loaded");
		foreach(GameObject g in GameObject.all.ToList()) if(g.loading) g.wake();
	}
}

public static class Time {
	public static float time, deltaTime, timeScale = 1;
	public const float fixedDeltaTime = 1 / 60f;
}

public enum SystemLanguage { English }

public enum KeyCode { Return, Escape, Space, UpArrow, DownArrow, RightArrow, LeftArrow }

public static class Input {
	internal static HashSet<KeyCode> held = new HashSet<KeyCode>(), down = new HashSet<KeyCode>(), released = new HashSet<KeyCode>();
	public static Vector3 acceleration;
	public static Touch[] touches = new Touch[0];

	public static bool GetKey(KeyCode key){ return held.Contains(key); }
	public static bool GetKeyDown(KeyCode key){ return down.Contains(key); }
	internal static void endFrame(){
		down.Clear();
		held.ExceptWith(released);
		released.Clear();
	}
}

public struct Touch {}

/// <summary>Kept in a file, one "key value" a line, so options and progress survive a restart.</summary>
public static class PlayerPrefs {
	internal static string path = "PlayerPrefs.txt";
	internal static Dictionary<string, string> values;

	static Dictionary<string, string> all(){
		if(values == null) values = File.Exists(path) ? File.ReadAllLines(path).Select(l => l.Split(' ', 2)).ToDictionary(p => p[0], p => p[1]) : new Dictionary<string, string>();
		return values;
	}
	static string get(string key){ all().TryGetValue(key, out string v); return v; }
	static void set(string key, string value){
		if(value == null) all().Remove(key); else all()[key] = value;
		File.WriteAllLines(path, values.Select(p => p.Key + " " + p.Value));
	}
	public static int GetInt(string key, int defaultValue = 0){ string v = get(key); return v == null ? defaultValue : int.Parse(v); }
	public static void SetInt(string key, int value){ set(key, value.ToString()); }
	public static float GetFloat(string key, float defaultValue = 0){ string v = get(key); return v == null ? defaultValue : float.Parse(v, CultureInfo.InvariantCulture); }
	public static void SetFloat(string key, float value){ set(key, value.ToString(CultureInfo.InvariantCulture)); }
	public static void DeleteKey(string key){ set(key, null); }
}
}
