using UnityEngine;
using Xunit;

public class PauseTests {
	[Fact]
	public void PauseStopsTheBikeUntilContinueAndKeysPickInItsMenuWithASoundEach(){
		var seen = Game.Ride();
		Rigidbody wheel = Host.Find("RearWheel").rigidbody;
		Player.Run("hold UpArrow");
		Player.Run("wait 0.1");
		Player.Run("tap Pause");
		float spin = wheel.angularVelocity.z;
		Player.Run("wait 1");
		Assert.Equal(spin, wheel.angularVelocity.z);
		Player.Run("tap Continue");
		Player.Run("wait 0.1");
		Assert.True(wheel.angularVelocity.z < spin);

		Player.Run("background");
		Assert.Equal(0, Time.timeScale);
		Player.Run("key DownArrow");
		Player.Run("key DownArrow");
		Player.Run("key Return");
		Assert.Equal(5, seen.FindAll(line => line == "plays select").Count);
		Game.Printed(seen, "scene Menu loaded");
		Assert.Equal(1, Time.timeScale);
	}
}
