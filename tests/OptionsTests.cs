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
		Player.Run("tap Effects");
		Player.Run("tap Controls");
		Game.Printed(seen, "plays menu music (loop)", "stops menu music");
		Assert.Equal(0, PlayerPrefs.GetInt(Const.Effects, 1));
		Assert.Equal(1, PlayerPrefs.GetInt(Const.Control, 0));

		seen = Game.Start(prefs);
		Assert.DoesNotContain("plays menu music (loop)", seen);
		Player.Run("tap Options");
		var options = (OptionsController)Object.FindObjectOfType(typeof(OptionsController));
		Assert.Equal(new[]{ 0, 0, 1 }, new[]{ options.music.StateNum, options.effects.StateNum, options.controls.StateNum });
		Player.Run("tap Music");
		Player.Run("wait 0.1");
		Game.Printed(seen, "plays menu music (loop)");
		Assert.Equal("no such key", Strings.Get("no such key"));
	}

	[Fact]
	public void EraseAsksAndOnlyYesClearsTheLevels(){
		var seen = Game.Start();
		LevelInfo.Levels[0].Pass(30, 100);
		Player.Run("tap Options");
		Player.Run("tap Erase");
		Game.Printed(seen, "Question panel brought in", "Question text shows: Erase all progress?");
		Player.Run("tap No");
		Assert.True(LevelInfo.Levels[1].Opened);
		Player.Run("tap Erase");
		Player.Run("tap Yes");
		Assert.False(LevelInfo.Levels[1].Opened);
		Assert.Equal(0, LevelInfo.Levels[0].BestTime);
	}
}
