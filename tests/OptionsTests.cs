using System.IO;
using UnityEngine;
using Xunit;

public class OptionsTests {
	[Fact]
	public void TogglesStoreWhatTheirReadersReadAndShowItAfterARestart(){
		string prefs = Path.GetTempFileName();
		var seen = Game.Start(prefs);
		Player.Run("tap Options");
		Player.Run("tap Music");
		Player.Run("tap Controls");
		Game.Printed(seen, "stops menu music");
		Assert.Equal(1, PlayerPrefs.GetInt(Const.Control));
		seen = Game.Start(prefs);
		Player.Run("tap Options");
		var options = (OptionsController)Object.FindObjectOfType(typeof(OptionsController));
		Assert.Equal(new[]{ 0, 1, 1 }, new[]{ options.music.StateNum, options.effects.StateNum, options.controls.StateNum });
		Assert.DoesNotContain("plays menu music (loop)", seen);
		Assert.Equal("no such key", Strings.Get("no such key"));
	}

	[Fact]
	public void EraseAsksAndOnlyYesClearsTheLevels(){
		var seen = Game.Start();
		LevelInfo.Levels[0].Pass(30, 100);
		Player.Run("tap Options");
		Player.Run("tap Erase");
		Player.Run("tap No");
		Assert.True(LevelInfo.Levels[1].Opened);
		Player.Run("tap Erase");
		Player.Run("tap Yes");
		Assert.False(LevelInfo.Levels[1].Opened);
		Game.Printed(seen, "Question text shows: Erase all progress?");
	}
}
