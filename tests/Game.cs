using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Starts the game as the player does and keeps what it printed.
public static class Game {
	public static List<string> Start(string prefsPath = null){
		List<string> seen = new List<string>();
		Host.Output = seen.Add;
		Player.Start(prefsPath ?? Path.GetTempFileName());
		return seen;
	}
	public static List<string> Ride(int buttons = 0){
		string prefs = Path.GetTempFileName();
		File.WriteAllText(prefs, "Control " + buttons);
		List<string> seen = Start(prefs);
		App.LoadLevel(0);
		Player.Run("wait 0.1");
		return seen;
	}
	public static void Printed(List<string> seen, params string[] lines){
		int at = 0;
		foreach(string line in lines) Assert.True((at = seen.IndexOf(line, at)) >= 0, line);
	}
}
