/*
 * Describes the 24 levels and keeps each level's progress in PlayerPrefs under keys built from its
 * name, such as Level3Open, Level3Time and Level3Points. The static constructor builds Levels
 * once, with names Level1 to Level24 that also serve as the scene names Load opens. Pass records a
 * run and opens the next level.
 */
using UnityEngine;

public class LevelInfo{

	public const bool isDemoversion = false;
	public const int versionNumber = 52;

	public const bool versionHD = true;
	public const bool testVersion = false;

	private const string bundleID = "com.quaravo.trialxtreme2";
	
	public const string fullVersionLink = "http://phobos.apple.com/WebObjects/MZStore.woa/wa/viewSoftware?id=472642407&mt=8";

	public const string targetPlatform = "ios";

	public const string assetBundleFolder = "http://assets.example/";

	public const string publicKey = "YOUR_PUBLIC_KEY";
	
	private readonly int index;
	
	private readonly string name;
	
	public static readonly LevelInfo[] Levels;
	
	private readonly string openFeintID;

	static LevelInfo(){
		Levels = new LevelInfo[24];
		for(int i = 0; i < Levels.Length; i++) Levels[i] = new LevelInfo(i, "Level" + (i + 1));
	}
	public LevelInfo(int index, string name){
		this.index = index;
		this.name = name;
	}
	
	public bool Opened{
		// The first level is always open; every other level needs its Open key set to 1.
		get{ return index == 0 || PlayerPrefs.GetInt(name + "Open", 0) == 1; }
		set{ PlayerPrefs.SetInt(name + "Open", value ? 1 : 0); }
	}
	public float BestTime{
		// A value of 0 means there is no recorded time.
		get{ return PlayerPrefs.GetFloat(name + "Time", 0); }
	}

	public void Load(){
		Application.LoadLevel(name);
	}
	
	/// <summary>
	/// Deleting the keys returns the level to unplayed, but the first level stays open because
	/// Opened checks index 0.
	/// </summary>
	public void Clear(){
		PlayerPrefs.DeleteKey(name + "Time");
		PlayerPrefs.DeleteKey(name + "Points");
		PlayerPrefs.DeleteKey(name + "Open");
	}
	
	public void Pass(float time, int points){
		// The lower time is kept: a best of 50 stays when 55 is passed, but any time replaces a
		// missing best.
		if(BestTime == 0 || time < BestTime) PlayerPrefs.SetFloat(name + "Time", time);
		// Points keep their own maximum apart from time, so the best time and the best points can
		// come from different runs.
		if(points > PlayerPrefs.GetInt(name + "Points", 0)) PlayerPrefs.SetInt(name + "Points", points);
		// Passing the last level opens nothing.
		if(index + 1 < Levels.Length) Levels[index + 1].Opened = true;
	}
}
