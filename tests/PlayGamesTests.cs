/*
 * Checks the Play Games commands by the lines PlayGameServices prints. SceneTest signs out first,
 * and authenticate signs in at once and raises the success event.
 */
using Xunit;

public class PlayGamesTests : SceneTest
{
	[Fact]
	public void AchievementsUnlockAtTheirThresholds()
	{
		// With level 16 and 20 stars, only achievements 3 and 7 unlock, in that order.
		GlobalVariables.iNextLevelToUnlock = 16;
		GlobalVariables.sTotalStarsGained = "20";
		Assert.Equal("PlayGameServices.unlockAchievement(YOUR_ACHIEVEMENT_ID_3, True)\n"
			+ "PlayGameServices.unlockAchievement(YOUR_ACHIEVEMENT_ID_7, True)\n", Run("AdsManager.CheckAch"));
	}

	[Fact]
	public void ScoresGoToTheLeaderboard()
	{
		Assert.Equal("PlayGameServices.submitScore(YOUR_LEADERBOARD_ID, 1200)\n", Run("AdsManager.PushLeaderBoardScore 1200"));
		Assert.Equal("PlayGameServices.submitScore(YOUR_LEADERBOARD_ID, 7)\nScore Push Here\n", Run("AdsManager.Push_LB 7"));
	}

	[Fact]
	public void SignInOnFirstLaunchOnlyThenByTheButton()
	{
		// With nothing saved, GP_Authentication signs in and the button then signs out. After a
		// reload GP_Authentication does nothing, while the button still signs in.
		Assert.Equal("PlayGameServices.authenticate()\n", Run("AdsManager.GP_Authentication"));
		Assert.Equal("PlayGameServices.signOut()\nThis is Sign\n", Run("BtnAct_AdsRelated.Call_Authenticate"));
		Host.LoadScene();
		Assert.Equal("", Run("AdsManager.GP_Authentication"));
		Assert.Equal("PlayGameServices.authenticate()\nThis is Sign\n", Run("BtnAct_AdsRelated.Call_Authenticate"));
		Assert.True(GameConfigs2015.ShowAchievementsOnSignIn);
	}

	[Fact]
	public void CallGPAuthenticateSetsIsSignG()
	{
		GSConfig.isSignG = false;
		Run("AdsManager.Call_GPAuthenticate");
		Assert.True(GSConfig.isSignG);
	}

	[Fact]
	public void AchievementsAndLeaderboardShowWhenSignedInElseSignInFirst()
	{
		// Signed out, each button signs in first and sets its on-sign-in flag; showing the list
		// afterwards clears that flag.
		Assert.StartsWith("PlayGameServices.authenticate()", Run("BtnAct_AdsRelated.Call_AchShow"));
		Assert.True(GameConfigs2015.ShowAchievementsOnSignIn);
		Assert.StartsWith("PlayGameServices.showAchievements()", Run("AdsManager.ShowAchievements"));
		Assert.False(GameConfigs2015.ShowAchievementsOnSignIn);
		Run("PlayGameServices.signOut");
		Assert.StartsWith("PlayGameServices.authenticate()", Run("BtnAct_AdsRelated.Call_LbShow"));
		Assert.True(GameConfigs2015.ShowLeaderBoardsOnSignIn);
		Assert.StartsWith("PlayGameServices.showLeaderboard(YOUR_LEADERBOARD_ID)", Run("AdsManager.ShowLeaderBoard"));
		Assert.False(GameConfigs2015.ShowLeaderBoardsOnSignIn);
	}
}
