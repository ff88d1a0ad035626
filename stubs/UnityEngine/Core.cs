// Stand-in for the Unity engine's objects, messages, player loop and services, with no rendering.
// Host is the host program's side: it builds scenes and runs frames.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

public class Object {
	public string name = "";
	internal bool destroyed;

	public static bool operator ==(Object a, Object b){
		bool an = a is null || a.destroyed, bn = b is null || b.destroyed;
		return an || bn ? an && bn : ReferenceEquals(a, b);
	}
	public static bool operator !=(Object a, Object b) => !(a == b);
	public override bool Equals(object o) => o is Object ob ? this == ob : o is null && this == null;
	public override int GetHashCode() => base.GetHashCode();

	public static void Destroy(Object o){
		// Destroys at once; Unity defers destruction to the end of the current frame.
		if(o is Component c) c.destroy(); else ((GameObject)o).destroy();
	}
	public static Object FindObjectOfType(Type type) => GameObject.all.Where(g => g.active).SelectMany(g => g.components).FirstOrDefault(type.IsInstanceOfType);
	/// <summary>
	/// Takes only a GameObject; Unity also accepts a component and keeps its object.
	/// </summary>
	public static void DontDestroyOnLoad(Object o) => ((GameObject)o).keep = true;
	public static Object Instantiate(Object original){
		// The copy keeps the original's name and parent. Unity adds "(Clone)" to the name and,
		// without a parent argument, leaves the copy at the root.
		GameObject source = ((Component)original).gameObject, copy = source.copy(source.transform.parent);
		copy.wake();
		return copy.components[source.components.IndexOf((Component)original)];
	}
}

public class GameObject : Object {
	internal static List<GameObject> all = new List<GameObject>();
	internal List<Component> components = new List<Component>();
	internal bool keep;
	bool activeSelf = true;
	public int layer;
	public Transform transform;

	public GameObject(string name){
		this.name = name;
		components.Add(transform = new Transform{ gameObject = this });
		all.Add(this);
	}
	public bool active {
		get => activeSelf && !destroyed && (transform.parent == null || transform.parent.gameObject.active);
		set {
			if(value == activeSelf) return;
			var was = transform.inChildren<Behaviour>().Where(b => b.isActiveAndEnabled).ToList();
			activeSelf = value;
			if(value) wake(); else was.ForEach(b => b.call("OnDisable"));
			foreach(Renderer r in transform.inChildren<Renderer>().ToList()) r.SendMessage(value ? "OnBecameVisible" : "OnBecameInvisible");
		}
	}
	public Rigidbody rigidbody => GetComponent<Rigidbody>();
	public static GameObject Find(string name) => all.LastOrDefault(g => g.name == name && g.active);
	public T AddComponent<T>() where T : Component, new(){
		T c = new T{ gameObject = this };
		components.Add(c);
		c.wake();
		return c;
	}
	public T GetComponent<T>() where T : class => components.OfType<T>().FirstOrDefault();
	/// <summary>
	/// A method no component defines is skipped silently; Unity's default requires a receiver and
	/// logs an error.
	/// </summary>
	public void SendMessage(string method, object value = null) => components.ToList().ForEach(c => c.call(method, value));
	internal void wake() => transform.inChildren<Component>().ToList().ForEach(c => c.wake());
	internal void destroy(){
		transform.children.ToList().ForEach(t => t.gameObject.destroy());
		components.ToList().ForEach(c => c.destroy());
		destroyed = true;
		all.Remove(this);
		transform.parent = null;
	}
	internal GameObject copy(Transform parent){
		GameObject g = new GameObject(name){ layer = layer, activeSelf = activeSelf };
		g.transform.position = transform.position;
		g.transform.parent = parent;
		g.components.AddRange(components.Skip(1).Select(c => c.clone(g)));
		transform.children.ToList().ForEach(t => t.gameObject.copy(g.transform));
		return g;
	}
}

public class Component : Object {
	public GameObject gameObject;
	internal bool awoken, started;

	public new string name { get => gameObject.name; set => gameObject.name = value; }
	public Transform transform => gameObject.transform;
	public Rigidbody rigidbody => GetComponent<Rigidbody>();
	public Animation animation => GetComponent<Animation>();
	public T GetComponent<T>() where T : class => gameObject.GetComponent<T>();
	public T GetComponentInChildren<T>() where T : Component => GetComponentsInChildren<T>().FirstOrDefault();
	public T[] GetComponentsInChildren<T>() where T : Component => transform.inChildren<T>().Where(c => c.gameObject.active).ToArray();
	public void SendMessage(string method, object value = null) => gameObject.SendMessage(method, value);
	public void SendMessageUpwards(string method, object value = null){
		for(Transform t = transform; t != null; t = t.parent) t.gameObject.SendMessage(method, value);
	}
	internal Component clone(GameObject g){
		Component c = (Component)MemberwiseClone();
		c.gameObject = g;
		c.awoken = c.started = false;
		return c;
	}
	internal void wake(){
		if(destroyed || !gameObject.active) return;
		if(!awoken){ awoken = true; call("Awake"); }
		if(this is Behaviour b && b.enabled && !destroyed) call("OnEnable");
	}
	internal void destroy(){
		if(this is Behaviour b && b.isActiveAndEnabled) call("OnDisable");
		destroyed = true;
		gameObject.components.Remove(this);
	}
	internal void call(string method, object value = null){
		MethodInfo m = GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
		m?.Invoke(this, m.GetParameters().Length == 0 ? null : new[]{ value });
	}
}

public class Behaviour : Component {
	public bool enabled = true;
	public bool isActiveAndEnabled => enabled && !destroyed && gameObject.active;
}

public class MonoBehaviour : Behaviour {
	/// <summary>
	/// The delay is ignored and the method runs at once; Unity schedules it to run after the delay.
	/// </summary>
	public void Invoke(string method, float delay) => call(method);
}

public class Transform : Component {
	internal List<Transform> children = new List<Transform>();
	public Vector3 position;
	public Quaternion rotation = Quaternion.identity;
	public Transform parent { get; set { field?.children.Remove(this); field = value; value?.children.Add(this); } }
	public Transform root => parent == null ? this : parent.root;
	internal IEnumerable<T> inChildren<T>() => gameObject.components.OfType<T>().Concat(children.SelectMany(c => c.inChildren<T>()));
}

public static class Host {
	public static Action<string> BuildScene;
	public static bool quit;

	public static void Frame(){
		Time.deltaTime = Time.timeScale / 60f;
		foreach(string method in new[]{ "FixedUpdate", "Update", "LateUpdate", "Start" }){
			if(method == "Start"){
				Input.touches = Input.touches.Where(t => t.phase != TouchPhase.Ended).Select(t => { t.phase = TouchPhase.Stationary; return t; }).ToArray();
				Input.down.Clear();
				Application.loadPending();
			}
			if(method == "FixedUpdate" && Time.timeScale == 0) continue;
			foreach(MonoBehaviour b in GameObject.all.SelectMany(g => g.components.OfType<MonoBehaviour>()).ToList()){
				if(b.isActiveAndEnabled && b.started != (method == "Start")){ b.started = true; b.call(method); }
			}
		}
	}
	public static void Broadcast(string method, object value) => GameObject.all.Where(g => g.active).ToList().ForEach(g => g.SendMessage(method, value));
	public static bool Tap(string name){
		AutoSpriteControlBase control = GameObject.Find(name).GetComponent<AutoSpriteControlBase>();
		if(control == null || control.hidden) return false;
		control.tap();
		return true;
	}
	public static void Key(KeyCode key, bool hold){
		if(!hold) Input.held.Remove(key);
		else if(Input.held.Add(key)) Input.down.Add(key);
	}
}

public enum SystemLanguage { English }

public static class Application {
	static string pending;
	public static string loadedLevelName = "";
	public static SystemLanguage systemLanguage;

	public static void LoadLevel(string name) => pending = name;
	public static void OpenURL(string url) => Show("opens " + url);
	public static float GetStreamProgressForLevel(int index) => 1;
	public static void Quit(){
		Show("the app quits");
		Host.quit = true;
	}
	internal static void Show(string line) => Console.WriteLine(line);
	internal static void loadPending(){
		if(pending == null) return;
		loadedLevelName = pending;
		pending = null;
		GameObject.all.Where(g => !g.transform.root.gameObject.keep).ToList().ForEach(g => g.destroy());
		Show("scene " + loadedLevelName + " loaded");
		Host.BuildScene(loadedLevelName);
	}
}

public static class Time {
	public static float deltaTime, timeScale = 1;
	/// <summary>
	/// A constant here; in Unity fixedDeltaTime is settable and defaults to 0.02.
	/// </summary>
	public const float fixedDeltaTime = 1 / 60f;
}

public enum KeyCode { Return, Escape, Space, UpArrow, DownArrow, RightArrow, LeftArrow }
public enum TouchPhase { Began, Stationary, Ended }

public struct Touch {
	public int fingerId;
	public Vector3 position;
	public TouchPhase phase;
}

public static class Input {
	internal static HashSet<KeyCode> held = new HashSet<KeyCode>(), down = new HashSet<KeyCode>();
	public static Vector3 acceleration;
	public static Touch[] touches = new Touch[0];
	public static bool GetKey(KeyCode key) => held.Contains(key);
	public static bool GetKeyDown(KeyCode key) => down.Contains(key);
}

// Kept in memory and written to PlayerPrefs.txt in the current folder, "key value" a line, so options
// and progress survive a restart.
public static class PlayerPrefs {
	const string path = "PlayerPrefs.txt";
	static Dictionary<string, float> values = File.Exists(path) ? File.ReadAllLines(path).Select(l => l.Split(' ')).ToDictionary(p => p[0], p => float.Parse(p[1], CultureInfo.InvariantCulture)) : new Dictionary<string, float>();
	static void save() => File.WriteAllLines(path, values.Select(p => p.Key + " " + p.Value.ToString(CultureInfo.InvariantCulture)));
	/// <summary>
	/// Ints and floats share one float store, so GetInt truncates a stored float. Unity keeps the
	/// types apart and returns the default for a key of another type.
	/// </summary>
	public static int GetInt(string key, int defaultValue = 0) => (int)GetFloat(key, defaultValue);
	/// <summary>
	/// Stored as a float, so ints past 16777216 are rounded: 16777217 reads back as 16777216.
	/// </summary>
	public static void SetInt(string key, int value) => SetFloat(key, value);
	public static float GetFloat(string key, float defaultValue = 0) => values.GetValueOrDefault(key, defaultValue);
	public static void SetFloat(string key, float value){
		values[key] = value;
		save();
	}
	public static void DeleteKey(string key){
		values.Remove(key);
		save();
	}
}
}
