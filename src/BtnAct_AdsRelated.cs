/*
 * Holds the handlers that buttons call for sign-in, sharing, feedback, store and social links,
 * mostly passing straight through to AdsManager, gameConfigs, GameConfigs2015 and the Play Games
 * and Facebook plugins.
 */
using UnityEngine;
using Prime31;

public class BtnAct_AdsRelated : MonoBehaviour {

	public static BtnAct_AdsRelated myScript;
	
	// Use this for initialization
	void Awake () {
			myScript = this;
		}
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Acts as a toggle: it signs out when signed in, and otherwise flags achievements to show and
	/// starts sign-in.
	/// </summary>
	public void Call_Authenticate()
	{

		if (PlayGameServices.isSignedIn()) 
		{
			GameConfigs2015.ShowAchievementsOnSignIn = false;
			PlayGameServices.signOut();
		}
		else 
		{
			GameConfigs2015.ShowAchievementsOnSignIn = true;
			PlayGameServices.authenticate();
		}	
		print ("This is Sign");
	}

	public void Call_Share()
	{		
		gameConfigs.mee.ShareNativePopup (gameConfigs.mee.shareIconLink,gameConfigs.mee.gameName, "Best Train Simulator Dinosaur Park Game Ever");
	}

	public void Call_MoreGames()
	{
		GameConfigs2015.moreGames ();
		print ("MG Here");

	}

	public void Call_Like()
	{
		Application.OpenURL("fb://page/000000000000000");
		print ("Like Here");

	}

	public void Call_FbShare()
	{
		FBLoginButton.Obj.extClick("shareOnly");
		print ("Fb Share Here");
	}

	public void Call_Feedback()
	{
		gameConfigs.mee.sendGmailFeebBack("Feedback Train Simulator Dinosaur Park",string.Empty);
		print ("Feed Back Here");
	}

	public void Call_AchShow()
	{
		AdsManager.ShowAchievements ();
	}

	public void Call_LbShow()
	{
		AdsManager.ShowLeaderBoard ();
	}

	public void Call_Promo()
	{
		
		// Uses the stored string for allSkus[3] when it is present, and otherwise a fixed price
		// text.
		if (!string.IsNullOrEmpty (PlayerPrefs.GetString (InAppPurchaseManager.allSkus [3]))) {
			AdsManager.myScript.ShowPromoPopup ("Enter Promo Code to get Coins, worth "+PlayerPrefs.GetString (InAppPurchaseManager.allSkus [3]));
		} else {
			AdsManager.myScript.ShowPromoPopup ("Enter Promo Code to get Coins, worth $5.99");
		}
	}

	/// <summary>
	/// Count must be a valid index into allSkus.
	/// </summary>
	public void Puchase_Check(int Count)
	{
		GoogleIAB.purchaseProduct (InAppPurchaseManager.allSkus[Count]);
	}

	public void Call_FBWithOutId()
	{
		// Asks for the public_profile and email permissions and hands the result to
		// TrainSelectionHandler.CheckFConnect.
		FB.Login ("public_profile,email",TrainSelectionHandler.Instance.CheckFConnect);
	}
}
