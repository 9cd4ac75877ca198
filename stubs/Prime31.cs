// Stand-in for the Prime31 Play Game Services and Google billing plug-ins: the sign-in state is
// kept here, and what the real services would show or send is printed as one line.
using System;
using UnityEngine;

namespace Prime31
{
	public static class GPGManager
	{
		public static event Action<string> authenticationSucceededEvent;
		public static event Action<string> authenticationFailedEvent;

		internal static void OnAuthenticationSucceeded(string playerId)
		{
			if (authenticationSucceededEvent != null)
				authenticationSucceededEvent(playerId);
		}
	}

	public static class PlayGameServices
	{
		static bool signedIn;

		public static bool isSignedIn()
		{
			return signedIn;
		}

		/// <summary>
		/// Signs in, then raises GPGManager.authenticationSucceededEvent.
		/// </summary>
		public static void authenticate()
		{
			Debug.Log("PlayGameServices.authenticate()");
			signedIn = true;
			GPGManager.OnAuthenticationSucceeded(string.Empty);
		}

		public static void signOut()
		{
			Debug.Log("PlayGameServices.signOut()");
			signedIn = false;
		}

		public static void unlockAchievement(string achievementId, bool showsCompletionNotification)
		{
			Debug.Log("PlayGameServices.unlockAchievement(" + achievementId + ", " + showsCompletionNotification + ")");
		}

		public static void submitScore(string leaderboardId, long score, string scoreTag)
		{
			Debug.Log("PlayGameServices.submitScore(" + leaderboardId + ", " + score + ")");
		}

		public static void showAchievements()
		{
			Debug.Log("PlayGameServices.showAchievements()");
		}

		public static void showLeaderboard(string leaderboardId)
		{
			Debug.Log("PlayGameServices.showLeaderboard(" + leaderboardId + ")");
		}
	}

	public static class GoogleIAB
	{
		/// <summary>
		/// The purchase is never paid here, so nothing is granted.
		/// </summary>
		public static void purchaseProduct(string sku)
		{
			Debug.Log("GoogleIAB.purchaseProduct(" + sku + "): unpaid");
		}
	}
}
