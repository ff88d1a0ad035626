using UnityEngine;
using Xunit;

public class MenuTests {
	[Fact]
	public void PassKeepsTheBestAndOpensTheNextLevelWhichTheListShowsAndLoads(){
		var seen = Game.Start();
		LevelInfo level = LevelInfo.Levels[0];
		level.Pass(40, 10);
		level.Pass(50, 30);
		Assert.Equal(40, level.BestTime);
		Assert.Equal(30, PlayerPrefs.GetInt("Level1Points"));
		Assert.False(LevelInfo.Levels[2].Opened);
		Player.Run("tap Play");
		Player.Run("tap Next");
		Player.Run("wait 0.1");
		Player.Run("tap Prev");
		Player.Run("tap Cell3");
		Player.Run("tap Cell2");
		Player.Run("wait 0.1");
		Game.Printed(seen, "Prev hidden", "Next hidden", "Cell1 shows: 13 locked", "Prev hidden", "Cell2 shows: 2", "scene Level2 loaded", "Level label shows: Level2");
		Assert.DoesNotContain("scene Level3 loaded", seen);
	}

	[Fact]
	public void ArrowKeysMoveTheKeypadFocusAndReturnPressesIt(){
		var seen = Game.Start();
		Player.Run("key DownArrow");
		Player.Run("key DownArrow");
		Player.Run("key UpArrow");
		Player.Run("key Return");
		Game.Printed(seen, "Play selected", "Options selected", "Leaderboard selected", "Options selected", "Options panel brought in");
	}

	[Fact]
	public void ShowingAndHidingTheLogoTenTimesOpensEveryLevel(){
		Game.Start();
		for(int i = 0; i < 5; i++){
			Assert.False(LevelInfo.Levels[23].Opened);
			Player.Run("tap Options");
			Player.Run("tap Back");
		}
		Assert.True(LevelInfo.Levels[23].Opened);
	}
}
