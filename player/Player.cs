// The host's part, where the Unity player stands: it starts the game at scene 0 "Loader", turns
// each typed line into input and runs frames; the engine stand-in prints what a player sees and hears.
using System;
using UnityEngine;

public static class Player {
	public static void Main(){
		Start("PlayerPrefs.txt");
		string line;
		while(!Host.quit && (line = Console.ReadLine()) != null) Run(line);
		if(!Host.quit) Application.Quit();
	}
	// A new start of the game, its options and progress read from prefsPath.
	public static void Start(string prefsPath){
		Host.Reset(prefsPath);
		Host.BuildScene = Scenes.Build;
		Application.LoadLevel("Loader");
		Run("wait 0.5");
	}
	public static void Run(string line){
		string[] word = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		try{
			switch(word[0]){
			case "wait":
				for(int frame = (int)(float.Parse(word[1]) * 60); frame > 0 && !Host.quit; frame--) Host.Frame();
				return;
			case "tap":
				if(!Host.Tap(word[1])){
					Run("touch " + word[1]);
					Run("lift " + word[1]);
				}
				Host.Frame();
				return;
			case "touch":
			case "lift":
				Host.Touch(((Controller)UnityEngine.Object.FindObjectOfType(typeof(Controller))).uiCamera, word[1], word[0] == "touch");
				Host.Frame();
				return;
			case "hold":
			case "release":
				Host.Key(Enum.Parse<KeyCode>(word[1]), word[0] == "hold");
				return;
			case "tilt":
				Input.acceleration = new Vector3(float.Parse(word[1]), 0, 0);
				return;
			case "hit":
				Host.Hit(word[1], Host.Find("Ground").GetComponent<Collider>(), float.Parse(word[2]));
				Host.Frame();
				return;
			case "background":
			case "foreground":
				Host.Broadcast("OnApplicationPause", word[0] == "background");
				Host.Broadcast("OnApplicationFocus", word[0] == "foreground");
				Host.Frame();
				return;
			case "key":
				Run("hold " + word[1]);
				Host.Frame();
				Run("release " + word[1]);
				return;
			}
		}catch(Exception e) when(e is FormatException or ArgumentException or IndexOutOfRangeException or NullReferenceException){}
		Console.WriteLine("cannot read: " + line);
	}
}
