using System.IO;
using UnityEngine;
using Xunit;

public class MenuTests {
	[Fact]
	public void LevelListShowsOpenLevelsTurnsPagesAndLoadsOnlyOpenOnes(){
		string prefs = Path.GetTempFileName();
		Game.Start(prefs);
		LevelInfo.Levels[0].Pass(40, 10);
		var seen = Game.Start(prefs);
		Player.Run("tap Play");
		Player.Run("wait 0.1");
		Game.Printed(seen, "Prev hidden", "Cell1 shows: 1", "Cell2 shows: 2", "Cell3 shows: 3 locked");
		Player.Run("tap Next");
		Game.Printed(seen, "Prev shown", "Next hidden");
		Player.Run("wait 0.1");
		Game.Printed(seen, "Cell1 shows: 13 locked");
		Player.Run("tap Prev");
		Player.Run("tap Cell3");
		Player.Run("wait 0.1");
		Assert.Equal("Menu", Application.loadedLevelName);
		Player.Run("tap Cell2");
		Player.Run("wait 0.1");
		Game.Printed(seen, "scene Level2 loaded", "Level label shows: Level2");
	}

	[Fact]
	public void PassKeepsTheBestOpensTheNextLevelAndClearForgetsIt(){
		Game.Start();
		LevelInfo level = LevelInfo.Levels[0];
		level.Pass(40, 10);
		level.Pass(50, 30);
		Assert.Equal(40, level.BestTime);
		Assert.Equal(30, PlayerPrefs.GetInt("Level1Points"));
		Assert.True(LevelInfo.Levels[1].Opened);
		Assert.False(LevelInfo.Levels[2].Opened);
		LevelInfo.Levels[1].Clear();
		level.Clear();
		Assert.False(LevelInfo.Levels[1].Opened);
		Assert.True(level.Opened);
	}

	[Fact]
	public void ArrowKeysMoveTheKeypadFocusAndReturnPressesIt(){
		var seen = Game.Start();
		Player.Run("key DownArrow");
		Player.Run("key DownArrow");
		Player.Run("key UpArrow");
		Game.Printed(seen, "Play selected", "Options selected", "Leaderboard selected", "Options selected");
		Player.Run("key Return");
		Game.Printed(seen, "Options panel brought in");
	}

	[Fact]
	public void ShowingAndHidingTheLogoTenTimesOpensEveryLevel(){
		Game.Start();
		for(int i = 0; i < 4; i++){
			Player.Run("tap Options");
			Player.Run("tap Back");
		}
		Player.Run("tap Options");
		Assert.False(LevelInfo.Levels[23].Opened);
		Player.Run("tap Back");
		Assert.True(LevelInfo.Levels[23].Opened);
	}
}
