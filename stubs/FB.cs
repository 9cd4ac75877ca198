// Stand-in for the Facebook SDK: the login state is kept here; the login dialog answers through
// its callback from the clock, so never before Login returns, and what would be posted or sent is
// printed as one line.
using System;
using UnityEngine;

public static class FB
{
	public static bool IsLoggedIn { get; private set; }

	public static void Login(string scope, Action callback)
	{
		Debug.Log("FB.Login(" + scope + ")");
		Time.Schedule(0f, () => {
			IsLoggedIn = true;
			if (callback != null)
				callback();
		});
	}

	public static void LogOut()
	{
		Debug.Log("FB.LogOut()");
		IsLoggedIn = false;
	}

	public static void Feed(string linkName, string linkDescription)
	{
		Debug.Log("FB.Feed(" + linkName + ", " + linkDescription + ")");
	}

	public static void AppRequest(string message)
	{
		Debug.Log("FB.AppRequest(" + message + ")");
	}
}
