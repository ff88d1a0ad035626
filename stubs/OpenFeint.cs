// Stand-in for the OpenFeint leaderboard service: it keeps what it is told and prints each call.
using UnityEngine;

public static class OpenFeint {
	public static bool initialized;

	public static void Initialize(string appName, string key, string secret, string appId){
		initialized = true;
		Application.Show("leaderboard service opened for app " + appId);
	}
	public static void LaunchDashboard(){
		Application.Show("leaderboard dashboard opened");
	}
}
