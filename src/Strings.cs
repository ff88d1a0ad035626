using UnityEngine;
using System.Collections.Generic;

public static class Strings {

	/// <summary>
	/// Starts null. The Dictionary indexer throws for a missing key, while TryGetValue does not.
	/// </summary>
	private static Dictionary<string, string> localized;

	/// <summary>
	/// The text for key in the system language's strings file, or in English when there is none;
	/// the key itself when the file lacks it.
	/// </summary>
	public static string Get(string key){
		if(localized == null){
			localized = new Dictionary<string, string>();
			TextAsset file = (TextAsset)Resources.Load("Strings/" + Application.systemLanguage) ?? (TextAsset)Resources.Load("Strings/English");
			foreach(string line in file.text.Split('\n')){
				int at = line.IndexOf('=');
				if(at > 0) localized[line.Substring(0, at)] = line.Substring(at + 1).Trim();
			}
		}
		string text;
		return localized.TryGetValue(key, out text) ? text : key;
	}
}
