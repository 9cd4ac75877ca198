using UnityEngine;

/// <summary>
/// Logs in and out of Facebook when FBLoginButton asks, tells the buttons the login state through
/// LoggedInEvent, and shares.
/// </summary>
public class FBMainMenu : MonoBehaviour
{
	public delegate void LoggedIn(bool isLoggedIn);

	public static FBMainMenu Instance;
	public static event LoggedIn LoggedInEvent;

	public static bool IsFBPopupOpened;
	public static bool IsShareOnLoggedIn;
	public static bool OpenPopupOnLoggedIn;
	public static bool ShouldShowScores;

	void Awake()
	{
		Instance = this;
	}

	void OnEnable()
	{
		FBLoginButton.LoginEvent += LoginEventHandler;
	}

	void OnDisable()
	{
		FBLoginButton.LoginEvent -= LoginEventHandler;
	}

	/// <summary>
	/// Logged out, it logs in; logged in, it logs out.
	/// </summary>
	void LoginEventHandler()
	{
		if (FB.IsLoggedIn)
		{
			FB.LogOut();
			if (LoggedInEvent != null)
				LoggedInEvent(false);
		}
		else
		{
			FB.Login("public_profile,email", OnLoginAnswered);
		}
	}

	/// <summary>
	/// A share asked for while logged out is made once the login succeeds.
	/// </summary>
	void OnLoginAnswered()
	{
		if (LoggedInEvent != null)
			LoggedInEvent(FB.IsLoggedIn);
		if (FB.IsLoggedIn && IsShareOnLoggedIn)
		{
			IsShareOnLoggedIn = false;
			ShareLevelComplete();
		}
	}

	public void ShareLevelComplete()
	{
		FB.Feed(gameConfigs.mee.gameName, "I have completed a level in " + gameConfigs.mee.gameName + "!");
	}

	public void InviteShare()
	{
		FB.AppRequest("Come and play " + gameConfigs.mee.gameName + " with me!");
	}
}
