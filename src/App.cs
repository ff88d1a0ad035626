/*
 * Keeps one App object alive across scene loads and routes level navigation: to the menu, to a
 * level by index, reload, next level, and finishing a level. The first App to wake becomes
 * _sharedApp and survives loads, and any later copy destroys itself. currentLevel is the shared
 * index that ReloadLevel, LoadNextLevel and FinishCurrentLevel read, so LoadLevel sets it before
 * loading.
 */
using UnityEngine;

public class App : MonoBehaviour {

	private const string openFeintAppName = "Trial Xtreme 2";
	private const string openFeintKey = "YOUR_OPENFEINT_KEY";
	private const string openFeintSecret = "YOUR_OPENFEINT_SECRET";
	private const string openFeintId = "YOUR_OPENFEINT_APP_ID";
	private const string openFeintLeaderboard	= "YOUR_OPENFEINT_LEADERBOARD_ID";

	public static App _sharedApp = null;
	public static bool showCallForAction = false;

	public static int currentLevel = 0;

	public App(){
	}
	protected void Awake(){
		if(_sharedApp != null){
			Destroy(gameObject);
			return;
		}
		_sharedApp = this;
		DontDestroyOnLoad(gameObject);
		// Marks the effects setting, and the music setting if a Music object already exists, to be
		// reread from PlayerPrefs on their next use.
		Effects.NeedUpdate();
		Music.NeedUpdate();
	}
	protected void Start(){
		OpenFeint.Initialize(openFeintAppName, openFeintKey, openFeintSecret, openFeintId);
	}
	public static void LoadMainMenu(){
		Application.LoadLevel("Menu");
	}
	public static void LoadLevel(int index){
		currentLevel = index;
		LevelInfo.Levels[index].Load();
	}
	public static void ReloadLevel(){
		LoadLevel(currentLevel);
	}
	public static void LoadNextLevel(){
		// With 24 levels, finishing index 23 gives 24, which is not below the length, so the menu
		// loads instead.
		if(currentLevel + 1 < LevelInfo.Levels.Length) LoadLevel(currentLevel + 1);
		else LoadMainMenu();
	}
	public void FinishCurrentLevel(int points, float time){
		LevelInfo.Levels[currentLevel].Pass(time, points);
		OpenFeintController._instance.ReportScore(points);
		// This is only a flag: CallForAction checks it every frame and clears it after showing its
		// panel.
		showCallForAction = LevelInfo.isDemoversion;
	}
	protected void OnApplicationPause(bool pause){
	}
	protected void OnApplicationFocus(bool focus){
	}
	protected void OnApplicationQuit(){
	}
}
