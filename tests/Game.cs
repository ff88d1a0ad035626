using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts the game as the player does and keeps what it printed.</summary>
public static class Game {
	public static List<string> Start(string prefsPath = null){
		List<string> seen = new List<string>();
		Host.Output = seen.Add;
		Player.Start(prefsPath ?? Path.GetTempFileName());
		return seen;
	}
	public static int Count<T>() where T : Component {
		return GameObject.all.Count(g => g.GetComponent<T>() != null);
	}
	/// <summary>Asserts that the lines were printed, in this order, among others.</summary>
	public static void Printed(List<string> seen, params string[] lines){
		int at = 0;
		foreach(string line in lines){
			at = seen.IndexOf(line, at);
			Assert.True(at >= 0, "missing \"" + line + "\" in:\n" + string.Join("\n", seen));
		}
	}
}
