// The host's part: stands where the Unity player stands. It starts the game at scene 0 "Loader",
// turns each typed line into input and runs frames; the engine stand-in prints what a player
// would see and hear.
using System;
using UnityEngine;

public static class Player {
	public static void Main(){
		Start("PlayerPrefs.txt");
		string line;
		while(!Host.quit && (line = Console.ReadLine()) != null) Run(line);
		if(!Host.quit) Application.Quit();
	}
	/// <summary>A new start of the game: no objects, the options and progress read from prefsPath.</summary>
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
				Host.Tap(word[1]);
				Host.Frame();
				return;
			case "key":
				Host.Key(Enum.Parse<KeyCode>(word[1]), null);
				Host.Frame();
				return;
			}
		}catch(Exception e) when(e is FormatException || e is ArgumentException || e is IndexOutOfRangeException){}
		Console.WriteLine("cannot read: " + line);
	}
}
