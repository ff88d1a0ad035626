using UnityEngine;
using Xunit;

public class BootTests {
	[Fact]
	public void BootsThroughTheLoaderToTheMenuAndKeepsOneAppAndMusic(){
		var seen = Game.Start();
		Game.Printed(seen, "scene Loader loaded", "Loading bar: 100%", "scene Menu loaded", "plays menu music (loop)");
		App first = App._sharedApp;
		Application.LoadLevel("Loader");
		Player.Run("wait 0.5");
		Assert.Same(first, App._sharedApp);
		Assert.Single(GameObject.all, g => g.GetComponent<App>() != null);
		Assert.Single(GameObject.all, g => g.GetComponent<Music>() != null);
	}
}
