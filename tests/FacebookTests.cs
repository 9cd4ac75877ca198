/*
 * Checks the Facebook button flows by the login state and printed lines. FB.Login answers only
 * when Time runs its scheduled callback, so each step needs a wait before its effect shows.
 */
using Xunit;

public class FacebookTests : SceneTest
{
	[Fact]
	public void LoginButtonLogsInThenOutAndItsLabelFollows()
	{
		Assert.Equal("Connect", FBLoginButton.Obj.LoginText.text);
		Run("FBLoginButton.OnMouseDown", "wait 0.5");
		Assert.Equal("Disconnect", FBLoginButton.Obj.LoginText.text);
		Run("FBLoginButton.extClick FBConnect_Login", "wait 0.5");
		Assert.Equal("Connect", FBLoginButton.Obj.LoginText.text);
		Assert.False(FB.IsLoggedIn);
	}

	[Fact]
	public void ShareWhileLoggedOutLogsInThenSharesOnceAndAnInviteButtonInvites()
	{
		string printed = Run("BtnAct_AdsRelated.Call_FbShare", "wait 0.5");
		Assert.True(FB.IsLoggedIn);
		// Two parts from the split mean exactly one FB.Feed line, so the share runs once.
		Assert.Equal(2, printed.Split("FB.Feed(").Length);
		Assert.Contains("FB.AppRequest(", Run("FBLoginButton.InviteFbShare true", "BtnAct_AdsRelated.Call_FbShare", "wait 0.5"));
	}

	[Fact]
	public void ConnectButtonHidesOnceTheLoginAnswers()
	{
		Run("BtnAct_AdsRelated.Call_FBWithOutId");
		Assert.True(TrainSelectionHandler.Instance.FBConnectBtn.activeInHierarchy);
		// Even a zero wait runs the login answer, since Schedule(0) is due at the current time.
		Run("wait 0");
		Assert.False(TrainSelectionHandler.Instance.FBConnectBtn.activeInHierarchy);
	}
}
