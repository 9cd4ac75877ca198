/*
 * Runs the ad, purchase, rate, share, promo and menu-button commands through the host and compares
 * what they print, or what they save in PlayerPrefs, with the expected lines. Each test begins
 * from SceneTest's fresh scene with nothing saved. A delayed call prints only inside the Run whose
 * "wait" reaches its due time, so one test can check a call's silence and then its output across
 * two Run calls.
 */
using UnityEngine;
using Xunit;

public class AdsManagerTests : SceneTest
{
	[Fact]
	public void AdsShowAtOnceOrAfterTheirDelays()
	{
		Assert.Equal("gameConfigs.runActions(MENU, 1)\n", Run("AdsManager.MenuAd 1"));
		Assert.Equal("gameConfigs.runActions(INGAME, 2)\n", Run("AdsManager.IngameAd 2"));
		// Time.Advance runs calls due at or before its end, so silence at 0.9 s and the ad at 0.9
		// + 0.2 = 1.1 s put this delay above 0.9 and at most 1.1 seconds.
		Assert.Equal("", Run("AdsManager.LevelCompAd 3", "wait 0.9"));
		Assert.Equal("gameConfigs.runActions(LEVELCOMPLETE, 3)\n", Run("wait 0.2"));
		// By the same reckoning this delay is above 0.2 and at most 0.3 seconds.
		Assert.Equal("", Run("AdsManager.LevelFailAd 4", "wait 0.2"));
		Assert.Equal("gameConfigs.runActions(LEVELFAIL, 4)\n", Run("wait 0.1"));
	}

	[Fact]
	public void NoAdOffAndroid()
	{
		// This lasts for this test only: SceneTest's constructor sets Android again before the
		// next one.
		Application.platform = RuntimePlatform.WindowsEditor;
		Assert.Equal("", Run("AdsManager.MenuAd 1", "AdsManager.IngameAd 1", "AdsManager.LevelCompAd 1", "AdsManager.LevelFailAd 1", "wait 5"));
	}

	[Fact]
	public void PurchasesGrantUnderTheGlobalVariablesKeys()
	{
		// Saved values start empty and GetInt gives 0 for them, so two grants of 5 reach 10 only
		// if each grant adds to the saved count.
		Run("AdsManager.InAppPacks_Succes 5", "AdsManager.InAppPacks_Succes 5");
		Assert.Equal(10, PlayerPrefs.GetInt(GlobalVariables.sTotalUnlockedLevels));
		Run("AdsManager.UnlockAll_Levels", "AdsManager.UnlockAll_Trains");
		Assert.Equal(15, PlayerPrefs.GetInt(GlobalVariables.sTotalUnlockedLevels));
		Assert.Equal("11111111", PlayerPrefs.GetString(GlobalVariables.sTrainsUnlockedString));
		Assert.Equal(8, PlayerPrefs.GetInt(GlobalVariables.sTotalTrainsUnlocked));
	}

	[Fact]
	public void BuyingAProductAsksBillingForItsSku()
	{
		// The argument 2 picks allSkus' third item, and the purchase prints unpaid and grants
		// nothing.
		Assert.Equal("GoogleIAB.purchaseProduct(YOUR_SKU_ID_3): unpaid\n", Run("BtnAct_AdsRelated.Puchase_Check 2"));
	}

	[Fact]
	public void RatePromptAfterTheDelayForListedLevelsUntilRated()
	{
		// LoadScene lists only level 3 in RateLevels_ex, so the single prompt, due after 1.9 s and
		// by 2.1 s, comes from level 3, and level 4 adds none.
		Assert.Equal("", Run("AdsManager.CheckRate 3 2", "AdsManager.CheckRate 4 2", "wait 1.9"));
		Assert.Equal("NativePopUp.Show_Rate1()\n", Run("wait 0.2"));
		PlayerPrefs.SetInt(MyGamePrefs.Is_Rated, 1);
		Assert.Equal("", Run("AdsManager.CheckRate 3 0", "wait 1"));
	}

	[Fact]
	public void SharePromptAfterTheDelayUnlessSharedMeanwhile()
	{
		Assert.Equal("NativePopUp.Show_Share()\n", Run("AdsManager.CheckShare 5 1", "AdsManager.CheckShare 6 1", "wait 1.1"));
		Run("AdsManager.CheckShare 5 1");
		// The share is saved after the check is asked but before its delay ends, and the prompt
		// still doesn't show.
		PlayerPrefs.SetInt(MyGamePrefs.Is_RewardShared, 1);
		Assert.Equal("", Run("wait 2"));
	}

	[Fact]
	public void PromoShowsTheSavedPriceElseTheDefaultAndToastReachesThePlugin()
	{
		Assert.EndsWith("worth $5.99)\n", Run("BtnAct_AdsRelated.Call_Promo"));
		// The price is read under the fourth SKU's key; with nothing saved there, the promo shows
		// $5.99.
		PlayerPrefs.SetString(InAppPurchaseManager.allSkus[3], "$2.49");
		Assert.EndsWith("AndroidJavaClass com.bribevia.moregames.webViewClass.showPromo(YOUR_GAME_NAME, GameConfigs2015, OnPromoCodeCallFromNative, Enter Promo Code to get Coins, worth $2.49)\n", Run("BtnAct_AdsRelated.Call_Promo"));
		Assert.EndsWith("AndroidJavaClass com.bribevia.moregames.webViewClass.showToastMessage(Saved all)\n", Run("AdsManager.ShowToast Saved all"));
	}

	[Fact]
	public void MenuButtonsReachTheNativeUi()
	{
		string printed = Run("BtnAct_AdsRelated.Call_Share", "BtnAct_AdsRelated.Call_MoreGames", "BtnAct_AdsRelated.Call_Like", "BtnAct_AdsRelated.Call_Feedback", "AdsManager.ShowGPlusBtn", "AdsManager.HideGPlusBtn");
		Assert.Equal("gameConfigs.ShareNativePopup(, YOUR_GAME_NAME, Best Train Simulator Dinosaur Park Game Ever)\n"
			+ "GameConfigs2015.moreGames()\nMG Here\n"
			+ "Application.OpenURL(fb://page/000000000000000)\nLike Here\n"
			+ "gameConfigs.sendGmailFeebBack(Feedback Train Simulator Dinosaur Park, )\nFeed Back Here\n"
			+ "PlusButtonsAPIExample.ShoweButtons()\nPlusButtonsAPIExample.HideButtons()\n", printed);
	}
}
