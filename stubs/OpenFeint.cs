// Stand-in for the OpenFeint leaderboard service: it prints each call a player would see.
using UnityEngine;

public static class OpenFeint {
	public static void Initialize(string appName, string key, string secret, string appId) => Application.Show("leaderboard service opened for app " + appId);
	public static void LaunchDashboard() => Application.Show("leaderboard dashboard opened");
	public static void SubmitScore(int score) => Application.Show("leaderboard score " + score);
}
