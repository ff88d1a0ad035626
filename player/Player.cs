// The host's part, where the Unity player stands: it starts at scene 0 "Loader", turns each typed
// line into input and runs frames.
using System;
using System.Linq;
using UnityEngine;

public static class Player {
	public static void Main(){
		// Set before any load: LoadLevel only records the name, and the scene is built through
		// this delegate in the first frame's Start phase.
		Host.BuildScene = Scenes.Build;
		Application.LoadLevel("Loader");
		// Half a second is 30 frames, and the first of them builds Loader before any typed line is
		// read.
		Run("wait 0.5");
		string line;
		while(!Host.quit && (line = Console.ReadLine()) != null) Run(line);
		if(!Host.quit) Application.Quit();
	}
	static void Run(string line){
		// An empty line has no words, so word[0] throws IndexOutOfRangeException and the line is
		// reported below.
		string[] word = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		try{
			switch(word[0]){
			case "wait":
				// Seconds become whole frames at 60 a second, truncated: 0.5 gives 30, and 0.01
				// gives none.
				for(int frame = (int)(float.Parse(word[1]) * 60); frame > 0 && !Host.quit; frame--) Host.Frame();
				return;
			case "hold":
			case "release":
				Host.Key(Enum.Parse<KeyCode>(word[1]), word[0] == "hold");
				return;
			case "tilt":
				Input.acceleration = new Vector3(float.Parse(word[1]), 0, 0);
				return;
			case "turn":
				Transform bike = Controller.sharedController.bike.transform;
				// Turns in steps of at most 10 degrees, one frame each: 25 gives 10, 10, 5. The
				// last step equals what is left, so turn reaches exactly 0.
				for(float turn = float.Parse(word[1]), step; turn != 0; turn -= step){
					step = Math.Clamp(turn, -10, 10);
					bike.rotation = Quaternion.AngleAxis(bike.rotation.eulerAngles.z + step, Vector3.forward);
					Host.Frame();
				}
				return;
			case "key":
				Run("hold " + word[1]);
				Host.Frame();
				Run("release " + word[1]);
				return;
			case "tap":
				// A hidden control, or an object with none, falls back to a touch and then a lift,
				// each with its own frame.
				if(!Host.Tap(word[1])){
					Run("touch " + word[1]);
					Run("lift " + word[1]);
				}
				break;
			case "touch":
				Vector3 at = Controller.sharedController.uiCamera.WorldToScreenPoint(GameObject.Find(word[1]).transform.position);
				// The finger id is the name's hash, which is how lift finds this touch again.
				Input.touches = Input.touches.Append(new Touch{ fingerId = word[1].GetHashCode(), position = at }).ToArray();
				break;
			case "lift":
				for(int i = 0; i < Input.touches.Length; i++) if(Input.touches[i].fingerId == word[1].GetHashCode()) Input.touches[i].phase = TouchPhase.Ended;
				break;
			case "hit":
				GameObject target = GameObject.Find(word[1]);
				target.transform.root.rigidbody.velocity.y = 0;
				target.SendMessage("OnCollisionEnter", new Collision{ relativeVelocity = new Vector3(0, float.Parse(word[2]), 0), collider = GameObject.Find("Ground").GetComponent<Collider>() });
				break;
			case "enter":
				GameObject.Find(word[1]).SendMessage("OnTriggerEnter", Controller.sharedController.bike.GetComponent<Collider>());
				break;
			case "background":
			case "foreground":
				Host.Broadcast("OnApplicationPause", word[0] == "background");
				Host.Broadcast("OnApplicationFocus", word[0] == "foreground");
				break;
			default:
				throw new FormatException();
			}
			Host.Frame();
			return;
		}catch(Exception e) when(e is FormatException or ArgumentException or IndexOutOfRangeException or NullReferenceException){}
		Console.WriteLine("cannot read: " + line);
	}
}
