// Stand-ins for the ad SDK and the native UI plug-ins that the game calls (gameConfigs,
// GameConfigs2015, NativePopUp, PlusButtonsAPIExample) and for iTween: what the real ones would
// show is printed as one line; iTween plays no animation.
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class gameConfigs : MonoBehaviour
{
	public static gameConfigs mee;
	public static string MENU_page = "MENU";
	public static string INGAME_page = "INGAME";
	public static string LEVELCOMPLETE_page = "LEVELCOMPLETE";
	public static string LEVELFAIL_page = "LEVELFAIL";
	public static float LcAdDelay;
	public static float LfAdDelay;
	public static bool IsSubscribePopupOpened;
	public string shareIconLink;
	public string gameName;

	void Awake()
	{
		mee = this;
	}

	/// <summary>
	/// Shows the ad set for this page and level.
	/// </summary>
	public void runActions(string page, int level)
	{
		Debug.Log("gameConfigs.runActions(" + page + ", " + level + ")");
	}

	public void ShareNativePopup(string link, string title, string message)
	{
		Debug.Log("gameConfigs.ShareNativePopup(" + link + ", " + title + ", " + message + ")");
	}

	public void sendGmailFeebBack(string subject, string body)
	{
		Debug.Log("gameConfigs.sendGmailFeebBack(" + subject + ", " + body + ")");
	}
}

public class GameConfigs2015 : MonoBehaviour
{
	public static bool ShowAchievementsOnSignIn;
	public static bool ShowLeaderBoardsOnSignIn;
	public static List<int> RateLevels_ex = new List<int>();
	public static List<int> ShareLevels_ex = new List<int>();

	public static void moreGames()
	{
		Debug.Log("GameConfigs2015.moreGames()");
	}
}

public class NativePopUp : MonoBehaviour
{
	public static NativePopUp myScript;
	public string GameName;

	void Awake()
	{
		myScript = this;
	}

	public void Show_Rate1()
	{
		Debug.Log("NativePopUp.Show_Rate1()");
	}

	public void Show_Share()
	{
		Debug.Log("NativePopUp.Show_Share()");
	}
}

public class PlusButtonsAPIExample : MonoBehaviour
{
	public static PlusButtonsAPIExample mee;

	void Awake()
	{
		mee = this;
	}

	public void ShoweButtons()
	{
		Debug.Log("PlusButtonsAPIExample.ShoweButtons()");
	}

	public void HideButtons()
	{
		Debug.Log("PlusButtonsAPIExample.HideButtons()");
	}
}

public static class iTween
{
	public static Hashtable Hash(params object[] args)
	{
		Hashtable table = new Hashtable();
		for (int i = 0; i + 1 < args.Length; i += 2)
			table[args[i]] = args[i + 1];
		return table;
	}

	public static void PunchScale(GameObject target, Hashtable args)
	{
	}
}
