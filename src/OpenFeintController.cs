/*
 * Keeps one persistent wrapper for the OpenFeint score and dashboard calls, and any later copy
 * destroys itself. ReportScore submits only while the OpenFeint setting, which defaults to 1, is
 * on.
 */
using UnityEngine;

public class OpenFeintController : MonoBehaviour {

	public static OpenFeintController _instance = null;

	public OpenFeintController(){
	}
	protected void Awake(){ 
		if(_instance != null){
			Destroy(gameObject);
			return;
		}
		_instance = this;
		DontDestroyOnLoad(gameObject);
	}
	protected void Start(){
	}
	public void ReportScore(int score){
		if(PlayerPrefs.GetInt("OpenFeint", 1) == 1) OpenFeint.SubmitScore(score);
	}
	public void Dashboard(){
		OpenFeint.LaunchDashboard();
	}
}
