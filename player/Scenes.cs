// The scenes, built in code with the fields that the editor's Inspector would set.
using UnityEngine;

public static class Scenes {
	public static void Build(string scene){
		switch(scene){
		case "Loader": loader(); break;
		case "Menu": menu(); break;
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
	}
}
