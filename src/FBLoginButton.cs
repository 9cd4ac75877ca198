/*
 * Drives a Facebook button whose role is set by its flags. A tap, or extClick from other scripts,
 * runs AfterClick half a second later. When logged out, AfterClick records in FBMainMenu what to
 * do after login and raises LoginEvent. When logged in, it notifies TrainSelectionHandler and then
 * shares, invites or raises LoginEvent. The label follows FBMainMenu.LoggedInEvent while the
 * button is enabled.
 */
using UnityEngine;

public class FBLoginButton : MonoBehaviour
{
    public delegate void Login();

    public TextMesh LoginText;
    public GameObject[] RefBtn;
    public bool IsAskForLives;
    public bool IsShare;
    public bool IsBeatShare;
    public bool IsFactShare;
    public bool ShouldBeActive = false;
    public bool InviteFbShare = false;
    public static FBLoginButton Obj;

    public bool InviteOnly;

    public static event Login LoginEvent;

    public bool ShowFriendsOnLoggedIn;

    void Awake()
    {
        Obj = this;
    }
    void Start()
    {

        // Sets the label from the current state so it is right before any LoggedInEvent arrives.
        LoggedInEventHandler(FB.IsLoggedIn);
    }
    void openLvlselection()
    {
		if (PlusButtonsAPIExample.mee) {
			PlusButtonsAPIExample.mee.HideButtons ();
		}
    }

    /// <summary>
    /// Only "shareOnly" and "FBConnect_Login" do anything; any other action, including the default
    /// empty one, is ignored.
    /// </summary>
    public void extClick(string action = "")
    {
        if (action == "shareOnly")
        {
            IsShare = true;
			Invoke("AfterClick",0.5f);
        }
        else if (action == "FBConnect_Login")
        {
            IsShare = false;
            Invoke("AfterClick", .5f);
        }
        
    }
	void AfterClick()
    {
        if (FBMainMenu.IsFBPopupOpened)
        {
            return;
        }

        print(" fb : "+ FB.IsLoggedIn);
        if (!FB.IsLoggedIn)
        {
            if (IsShare)
            {
                FBMainMenu.IsShareOnLoggedIn = true;
            }
            if (IsAskForLives)
            {
                FBMainMenu.OpenPopupOnLoggedIn = true;
            }

            if (ShowFriendsOnLoggedIn)
            {
                FBMainMenu.ShouldShowScores = true;
            }

            if (LoginEvent != null)
            {
                LoginEvent();
            }
        }
        else
        {
            TrainSelectionHandler.Instance.OnBFBConnectSuccess();
            // IsAskForLives takes precedence over IsShare, and with it set this branch does
            // nothing further whether or not the popup is open.
            if (IsAskForLives)
            {
                if (FBMainMenu.IsFBPopupOpened)
                {

                    return;
                }
            }
            else
                if (IsShare)
                {

                    // A share button sends an invite when InviteFbShare is set; otherwise it
                    // shares the level result unless it is a beat or fact share.
                    if (!InviteFbShare)
                    {
                        if (IsBeatShare || IsFactShare)
                        {
                        }
                        else
                        {
                            FBMainMenu.Instance.ShareLevelComplete();
                        }
                        Debug.Log("sharing..");
                    }

                    else
                    {
                        Debug.Log("invitesharing..");
                        FBMainMenu.Instance.InviteShare();
                    }
                }
                else
                {
                    // InviteOnly buttons stop here, and other buttons raise LoginEvent only if it
                    // has subscribers.
                    if (InviteOnly)
                    {
                    }
                    else if (LoginEvent != null)
                        LoginEvent();
                }
        }
        


    }

    void OnMouseDown()
    {
		// Taps are ignored while the subscribe popup is open, and the 0.5-second delay matches the
		// punch animation's time.
		if (!gameConfigs.IsSubscribePopupOpened) {
			iTween.PunchScale (gameObject, iTween.Hash ("x", 0.2, "y", 0.2, "time", 0.5));
			Invoke ("AfterClick", 0.5f);
		}
    }

    void OnEnable()
    {
        FBMainMenu.LoggedInEvent += LoggedInEventHandler;

    }
    /// <summary>
    /// Unsubscribing here and in OnDestroy stops a disabled or destroyed button from receiving
    /// login changes.
    /// </summary>
    void OnDisable()
    {
        FBMainMenu.LoggedInEvent -= LoggedInEventHandler;
    }
    void OnDestroy()
    {
        FBMainMenu.LoggedInEvent -= LoggedInEventHandler;
    }

    void LoggedInEventHandler(bool isLoggedIn)
    {
        // Without a label the button neither updates its text nor hides itself.
        if (!LoginText)
        {
            return;
        }

        if (isLoggedIn)
        {
            if (IsAskForLives)
            {
                LoginText.text = "Get Lives";
            }
            else
                if (IsShare)
                {
                    LoginText.text = "Share It";
                }
                else
                {
                    LoginText.text = "Disconnect";
                }
            // A logged-in button hides itself, unless ShouldBeActive is set, when it has no RefBtn
            // entries or the scene is not Menu.
            if ((gameObject.activeInHierarchy) && (!ShouldBeActive))
            {
                if (RefBtn.Length == 0 || Application.loadedLevelName != "Menu")
                {
                    gameObject.SetActive(false);
                }
            }
        }
        else
        {
            // Share buttons keep their current text when logged out, while a lives button always
            // reads Get Lives.
            if (!IsShare)
            {
                LoginText.text = "Connect";
            }
            if (IsAskForLives)
            {
                LoginText.text = "Get Lives";
            }

        }

    }
}
