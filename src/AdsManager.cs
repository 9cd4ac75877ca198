/*
 * Keeps one persistent manager that links gameplay events to ads, Google Play Games and native
 * Android popups. Ad requests run only on Android and go to gameConfigs.mee.runActions with a page
 * constant and the level. Level-complete and level-fail ads are delayed with Invoke, so the level
 * waits in LevelCount for the callback. When the player is not signed in, achievement and
 * leaderboard calls start sign-in and set a GameConfigs2015 flag instead. Rate and share prompts
 * are scheduled per level and rechecked against PlayerPrefs when they fire.
 */
using UnityEngine;
using Prime31;

public class AdsManager : MonoBehaviour 
{
	public static AdsManager myScript;

	/// <summary>
	/// All four ad methods share this field, so a delayed callback sends whichever level was stored
	/// last.
	/// </summary>
	private int LevelCount;

	void Awake()
	{
		myScript = this;
		// Keeps this object, and so the myScript reference, alive across scene loads.
		DontDestroyOnLoad(gameObject);
	}

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void MenuAd(int CurrentLevel)
	{
		
		if(Application.platform == RuntimePlatform.Android)
		{
			LevelCount = CurrentLevel;
			if(gameConfigs.mee)
				gameConfigs.mee.runActions(gameConfigs.MENU_page,CurrentLevel);
		}
	}
	
	public void IngameAd(int CurrentLevel)
	{
		
		if(Application.platform == RuntimePlatform.Android)
		{
			LevelCount = CurrentLevel;
			if(gameConfigs.mee)
				gameConfigs.mee.runActions(gameConfigs.INGAME_page,CurrentLevel);
		}
	}
	
	public void LevelCompAd(int CurrentLevel)
	{
		if(Application.platform == RuntimePlatform.Android)
		{
			LevelCount = CurrentLevel;
			// With an LcAdDelay of 2 the ad runs 3 seconds later; the fail ad adds 0.25 seconds
			// instead.
			Invoke("LC_WITH_DELAY",gameConfigs.LcAdDelay+1f);
		}
	}
	
	public void LevelFailAd(int CurrentLevel)
	{

		if(Application.platform == RuntimePlatform.Android)
		{
			LevelCount = CurrentLevel;
			Invoke ("LF_WITH_DELAY",gameConfigs.LfAdDelay+0.25f);
		}
	}

	public void LC_WITH_DELAY()
	{
		if(gameConfigs.mee)
			gameConfigs.mee.runActions(gameConfigs.LEVELCOMPLETE_page,LevelCount);
	}

	public void LF_WITH_DELAY()
	{
		if(gameConfigs.mee)
			gameConfigs.mee.runActions(gameConfigs.LEVELFAIL_page,LevelCount);
	}

	public void PushLeaderBoardScore(long score)
	{
		PlayGameServices.submitScore (GSConfig.LeaderBoardID,score,string.Empty);
	}


	/// <summary>
	/// When already signed in this only clears the flag; otherwise it sets the flag before starting
	/// authentication.
	/// </summary>
	public void Call_GPAuthenticate()
	{
		
		if (PlayGameServices.isSignedIn ()) {
			GameConfigs2015.ShowAchievementsOnSignIn = false;
		} else {
			GameConfigs2015.ShowAchievementsOnSignIn = true;
			PlayGameServices.authenticate ();
		}

	}
	/// <summary>
	/// Starts sign-in only on the first run, because the key is written right after and later calls
	/// then do nothing.
	/// </summary>
	public void GP_Authentication()
	{
		if (!PlayerPrefs.HasKey ("PlayingForFirstTime")) {
			PlayGameServices.authenticate();
			PlayerPrefs.SetInt ("PlayingForFirstTime",1);		
		}
	}

	public static void ShowAchievements()
	{
		if (PlayGameServices.isSignedIn()) 
		{
			GameConfigs2015.ShowAchievementsOnSignIn = false;
			PlayGameServices.showAchievements();
		}
		else 
		{
			GameConfigs2015.ShowAchievementsOnSignIn = true;
			PlayGameServices.authenticate();
		}	
		print ("This is Ach");
	}
	public static void ShowLeaderBoard()
	{
		if (PlayGameServices.isSignedIn()) 
		{
			GameConfigs2015.ShowLeaderBoardsOnSignIn = false;
			PlayGameServices.showLeaderboard(GSConfig.LeaderBoardID);
		}
		else 
		{
			GameConfigs2015.ShowLeaderBoardsOnSignIn = true;
			PlayGameServices.authenticate();
		}		
		print ("This is LB");
	}

	public static void ShowGPlusBtn()
	{
		PlusButtonsAPIExample.mee.ShoweButtons ();
	}

	public static void HideGPlusBtn()
	{
		PlusButtonsAPIExample.mee.HideButtons ();
	}

	/// <summary>
	/// GetInt returns 0 for a missing key, so the first call stores CoinsCount itself.
	/// </summary>
	public void InAppPacks_Succes(int CoinsCount)
	{
		PlayerPrefs.SetInt (GlobalVariables.sTotalUnlockedLevels, PlayerPrefs.GetInt (GlobalVariables.sTotalUnlockedLevels) + CoinsCount);
	}
	public void UnlockAll_Levels()
	{
		PlayerPrefs.SetInt (GlobalVariables.sTotalUnlockedLevels, 15);
	}
	public void UnlockAll_Trains()
	{
		PlayerPrefs.SetString (GlobalVariables.sTrainsUnlockedString, "11111111");
		PlayerPrefs.SetInt (GlobalVariables.sTotalTrainsUnlocked, 8);
	}
	public void CheckAch()
	{
		AchievementUnlocker.myScript.CheckAch_Unlock ();
	}

	public void Push_LB(int Value)
	{
		PlayGameServices.submitScore (GSConfig.LeaderBoardID,Value,string.Empty);
		print ("Score Push Here");
	}


	/// <summary>
	/// Each entry in RateLevels_ex equal to CurrentLevel schedules one CallRateAfterDelay; once
	/// Is_Rated exists nothing is scheduled.
	/// </summary>
	public void CheckRate(int CurrentLevel,float Delay)
	{
		if (!PlayerPrefs.HasKey (MyGamePrefs.Is_Rated)) {
			for (int a = 0; a<GameConfigs2015.RateLevels_ex.Count; a++) {
				if (GameConfigs2015.RateLevels_ex [a] == CurrentLevel) {
					Invoke ("CallRateAfterDelay", Delay);
				}
			}
		} else {
			
		}
	}

	public void CheckShare(int CurrentLevel,float Delay)
	{
		// Either the shared or the reward-shared key blocks scheduling, and CallShareAfterDelay
		// repeats the same test when it fires.
		if (!PlayerPrefs.HasKey (MyGamePrefs.Is_Shared) && !PlayerPrefs.HasKey(MyGamePrefs.Is_RewardShared)) {
			for (int a = 0; a<GameConfigs2015.ShareLevels_ex.Count; a++) {
				if (GameConfigs2015.ShareLevels_ex [a] == CurrentLevel) {
					Invoke ("CallShareAfterDelay", Delay);	
				}
			}
		} else {

		}
	}
	/// <summary>
	/// The key is checked again because the player may have rated during the delay.
	/// </summary>
	private void CallRateAfterDelay()
	{
		if (!PlayerPrefs.HasKey (MyGamePrefs.Is_Rated)) {
			NativePopUp.myScript.Show_Rate1 ();
		}
	}
	private void CallShareAfterDelay()
	{
		if (!PlayerPrefs.HasKey (MyGamePrefs.Is_Shared) && !PlayerPrefs.HasKey(MyGamePrefs.Is_RewardShared)) {
			NativePopUp.myScript.Show_Share();
		}
	}

	public void ShowPromoPopup(string Description)
	{
		Debug.Log ("Showing Rate popup");
		// The using block disposes the Java class reference after the static call. The arguments
		// are the game name, a receiver object name, a method name and the description.
		using (var pluginClass = new AndroidJavaClass("com.bribevia.moregames.webViewClass")) {
			pluginClass.CallStatic("showPromo", new object[]{""+NativePopUp.myScript.GameName,"GameConfigs2015","OnPromoCodeCallFromNative",Description});

		}
	}

	public void ShowToast(string message)
	{
		Debug.Log ("Showing Rate popup");
		using (var pluginClass = new AndroidJavaClass("com.bribevia.moregames.webViewClass")) {
			pluginClass.CallStatic("showToastMessage", new object[]{message});
		}
	}

}
