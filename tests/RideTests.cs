using UnityEngine;
using Xunit;

public class RideTests {
	[Fact]
	public void KeysTiltAndTheChosenTouchButtonsDriveBrakeLeanAndJump(){
		var seen = Game.Ride();
		Bike bike = (Bike)Object.FindObjectOfType(typeof(Bike));
		Player.Run("hold UpArrow");
		Player.Run("tilt 0.5");
		Player.Run("wait 0.5");
		Assert.True(bike.rearWheel.angularVelocity.z < -10);
		Assert.Equal(0.5f, bike.rider.tilt);
		Player.Run("release UpArrow");
		Player.Run("hold DownArrow");
		Player.Run("wait 0.5");
		Assert.True(bike.rearWheel.angularVelocity.z > -1);
		Game.Printed(seen, "engine at pitch 1.1", "Exhaust emits", "engine at pitch 2", "Exhaust stops emitting");

		Game.Ride(1);
		bike = (Bike)Object.FindObjectOfType(typeof(Bike));
		Player.Run("touch Throttle");
		Player.Run("touch Left");
		Player.Run("tap Jump");
		float lift = bike.rigidbody.velocity.y;
		Player.Run("key Space");
		Assert.True(bike.throttle == 1 && bike.tilt == -1 && lift > 0 && bike.rigidbody.velocity.y == lift);
		Player.Run("hit RearWheel 2");
		Player.Run("key Space");
		Assert.Equal(lift, bike.rigidbody.velocity.y);
	}

	[Fact]
	public void OnlyAHardHitOfABoneOnTheGroundMakesTheRiderFall(){
		var seen = Game.Ride();
		Player.Run("hit Head 3");
		Assert.NotNull(Host.Find("Thigh").GetComponent<CharacterJoint>());
		Assert.DoesNotContain("plays ouch", seen);
		Player.Run("hit Head 12");
		Assert.Null(Host.Find("Thigh").GetComponent<CharacterJoint>());
		Game.Printed(seen, "plays thud", "plays ouch", "stops engine");
	}
}
