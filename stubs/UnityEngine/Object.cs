// Stand-in for the Unity engine's object model (Object, GameObject, Component, MonoBehaviour,
// Transform): real bookkeeping of objects, components and messages, no rendering.
using System;
using System.Collections.Generic;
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
	public static bool operator !=(Object a, Object b){ return !(a == b); }
	public override bool Equals(object o){ return o is Object ob ? this == ob : o is null && this == null; }
	public override int GetHashCode(){ return base.GetHashCode(); }

	public static void Destroy(Object o){
		if(o is Component c) c.destroy();
		else if(o is GameObject go) go.destroy();
	}
	public static Object FindObjectOfType(Type type){
		return GameObject.all.Where(g => g.active).SelectMany(g => g.components).FirstOrDefault(type.IsInstanceOfType);
	}
	public static void DontDestroyOnLoad(Object o){
		GameObject go = o is Component c ? c.gameObject : (GameObject)o;
		go.transform.root.gameObject.keep = true;
	}
	/// <summary>Copies the hierarchy and its components' fields; references into the copy follow it.</summary>
	public static Object Instantiate(Object original){
		GameObject src = original is Component c ? c.gameObject : (GameObject)original;
		var map = new Dictionary<object, object>();
		GameObject copy = src.copy(src.transform.parent, map);
		foreach(var pair in map) if(pair.Key is Component from && !(from is Transform)) copyFields(from, (Component)pair.Value, map);
		copy.wake();
		return (Object)map[original];
	}
	static void copyFields(Component from, Component to, Dictionary<object, object> map){
		for(Type t = from.GetType(); t != typeof(Component); t = t.BaseType)
			foreach(FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)){
				object v = f.GetValue(from);
				f.SetValue(to, v != null && map.TryGetValue(v, out object mapped) ? mapped : v);
			}
	}
}

public class GameObject : Object {
	internal static List<GameObject> all = new List<GameObject>();
	internal List<Component> components = new List<Component>();
	internal bool keep, loading;
	bool activeSelf = true;
	public int layer;
	public Transform transform;

	public GameObject(string name = "New Game Object"){
		this.name = name;
		transform = new Transform{ gameObject = this };
		components.Add(transform);
		loading = Application.loading;
		all.Add(this);
	}
	public bool active {
		get { return activeSelf && !destroyed && (transform.parent == null || transform.parent.gameObject.active); }
		set {
			if(value == activeSelf) return;
			var was = transform.inChildren<Behaviour>().Where(b => b.isActiveAndEnabled).ToList();
			activeSelf = value;
			if(loading) return;
			if(value) wake();
			else foreach(Behaviour b in was) b.disable();
			foreach(Renderer r in transform.inChildren<Renderer>().ToList()) r.SendMessage(value ? "OnBecameVisible" : "OnBecameInvisible");
		}
	}
	public void SetActiveRecursively(bool state){ active = state; }

	public T AddComponent<T>() where T : Component, new(){
		T c = new T{ gameObject = this };
		components.Add(c);
		if(!loading && active) c.wake();
		return c;
	}
	public T GetComponent<T>() where T : class { return components.OfType<T>().FirstOrDefault(); }
	public T GetComponentInChildren<T>() where T : Component { return transform.inChildren<T>().FirstOrDefault(c => c.gameObject.active); }

	public void SendMessage(string method, object value = null){
		foreach(Component c in components.ToList()) c.call(method, value);
	}
	public void SendMessageUpwards(string method, object value = null){
		for(Transform t = transform; t != null; t = t.parent) t.gameObject.SendMessage(method, value);
	}
	/// <summary>Sends a lifecycle message to every live object, in the order they were made.</summary>
	internal static void Broadcast(string method, object value = null){
		foreach(GameObject g in all.ToList()) if(g.active) g.SendMessage(method, value);
	}
	internal void wake(){
		foreach(Component c in transform.inChildren<Component>().ToList()){
			c.gameObject.loading = false;
			c.wake();
		}
	}
	internal void destroy(){
		if(destroyed) return;
		foreach(Transform child in transform.children.ToList()) child.gameObject.destroy();
		foreach(Component c in components.ToList()) c.destroy();
		destroyed = true;
		all.Remove(this);
		transform.parent = null;
	}
	internal GameObject copy(Transform parent, Dictionary<object, object> map){
		GameObject g = new GameObject(name){ layer = layer, activeSelf = activeSelf, loading = true };
		map[this] = g;
		map[transform] = g.transform;
		g.transform.position = transform.position;
		g.transform.rotation = transform.rotation;
		g.transform.parent = parent;
		foreach(Component c in components.Skip(1)){
			Component n = (Component)Activator.CreateInstance(c.GetType());
			n.gameObject = g;
			g.components.Add(n);
			map[c] = n;
		}
		foreach(Transform child in transform.children.ToList()) child.gameObject.copy(g.transform, map);
		return g;
	}
}

public class Component : Object {
	public GameObject gameObject;
	internal bool awoken, started;

	public new string name { get { return gameObject.name; } set { gameObject.name = value; } }
	public Transform transform { get { return gameObject.transform; } }
	public T GetComponent<T>() where T : class { return gameObject.GetComponent<T>(); }
	public T GetComponentInChildren<T>() where T : Component { return gameObject.GetComponentInChildren<T>(); }
	public T[] GetComponentsInChildren<T>() where T : Component { return transform.inChildren<T>().Where(c => c.gameObject.active).ToArray(); }
	public void SendMessage(string method, object value = null){ gameObject.SendMessage(method, value); }
	public void SendMessageUpwards(string method, object value = null){ gameObject.SendMessageUpwards(method, value); }

	internal void wake(){
		if(destroyed || !gameObject.active) return;
		if(!awoken){ awoken = true; call("Awake"); }
		if(this is Behaviour b && b.enabled && !destroyed) call("OnEnable");
	}
	internal void destroy(){
		if(destroyed) return;
		if(this is Behaviour b && b.isActiveAndEnabled) b.disable();
		destroyed = true;
		gameObject.components.Remove(this);
	}
	/// <summary>Calls a message method by name, public or not, with 0 or 1 argument.</summary>
	internal void call(string method, object value = null){
		for(Type t = GetType(); t != typeof(Component); t = t.BaseType){
			MethodInfo m = t.GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
			if(m == null) continue;
			m.Invoke(this, m.GetParameters().Length == 0 ? null : new[]{ value });
			return;
		}
	}
}

public class Behaviour : Component {
	bool isEnabled = true;
	public bool enabled {
		get { return isEnabled; }
		set {
			if(value == isEnabled) return;
			bool was = isActiveAndEnabled;
			isEnabled = value;
			if(value) wake(); else if(was) disable();
		}
	}
	public bool isActiveAndEnabled => isEnabled && !destroyed && gameObject.active;
	internal void disable(){ call("OnDisable"); }
}


public class MonoBehaviour : Behaviour {
	/// <summary>Calls the method now: every caller asks for no delay.</summary>
	public void Invoke(string method, float delay){ call(method); }
}

public class Transform : Component {
	internal List<Transform> children = new List<Transform>();
	Transform parentTransform;
	public Vector3 position;
	public Quaternion rotation = Quaternion.identity;

	public Transform parent {
		get { return parentTransform; }
		set { parentTransform?.children.Remove(this); parentTransform = value; value?.children.Add(this); }
	}
	public Transform root => parent == null ? this : parent.root;
	internal IEnumerable<T> inChildren<T>() where T : class {
		return gameObject.components.OfType<T>().Concat(children.SelectMany(c => c.inChildren<T>()));
	}
}
}
