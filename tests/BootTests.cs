using UnityEngine;
using Xunit;

public class BootTests {
	[Fact]
	public void BootsThroughTheLoaderToTheMenuWithItsMusic(){
		var seen = Game.Start();
		Game.Printed(seen, "scene Loader loaded", "Loading bar: 100%", "scene Menu loaded", "plays menu music (loop)");
	}

	[Fact]
	public void OneAppAndOneMusicStayAcrossSceneLoads(){
		Game.Start();
		App first = App._sharedApp;
		Application.LoadLevel("Loader");
		Player.Run("wait 0.5");
		Assert.Same(first, App._sharedApp);
		Assert.True(first != null);
		Assert.Equal(1, Game.Count<App>());
		Assert.Equal(1, Game.Count<Music>());
	}
}
