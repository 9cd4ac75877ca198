/*
 * Holds game-wide static settings and state: leaderboard and achievement ID strings, per-object
 * collection counts, unlock thresholds and a Google Play Games sign-in flag. A scene instance
 * loads or seeds the collection counts from saved preferences in Start. While it is enabled, it
 * keeps isSignG in step with authentication events. A separate static helper returns a shuffled
 * copy of a string array.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Linq;

static class RenlaTiaUtils
{
    static System.Random _random = new System.Random();

    /// <summary>
    /// Shuffles by pairing each string with a random int and sorting on that key. The input array
    /// is left unchanged, and a new array of the same length is returned.
    /// </summary>
    public static string[] RandomizeStrings(string[] arr)
    {
        List<KeyValuePair<int, string>> list = new List<KeyValuePair<int, string>>();
        // Add all strings from array
        // Add new random int each time
        foreach (string s in arr)
        {
            list.Add(new KeyValuePair<int, string>(_random.Next(), s));
        }
        // Example: keys 42, 7 and 19 for "a", "b" and "c" give the order b, c, a.
        var sorted = from item in list orderby item.Key select item;
        // Allocate new string array
        string[] value = new string[arr.Length];
        // Copy values to array
        int i = 0;
        foreach (KeyValuePair<int, string> pair in sorted)
        {
            value[i] = pair.Value;
            i++;
        }
        return value;
    }  
}
public class GSConfig : MonoBehaviour {

    static GSConfig obj;

    void Awake()
    {
        // Only the most recent instance to run Awake is kept here.
        obj = this;
    }

    public static string LeaderBoardID = "YOUR_LEADERBOARD_ID";
    public static string ACH_1 = "YOUR_ACHIEVEMENT_ID_1";
    public static string ACH_2 = "YOUR_ACHIEVEMENT_ID_2";
    public static string ACH_3 = "YOUR_ACHIEVEMENT_ID_3";
    public static string ACH_4 = "YOUR_ACHIEVEMENT_ID_4";
    public static string ACH_5 = "YOUR_ACHIEVEMENT_ID_5";
    public static string ACH_6 = "YOUR_ACHIEVEMENT_ID_6";
    public static string ACH_7 = "YOUR_ACHIEVEMENT_ID_7";
    public static string ACH_8 = "YOUR_ACHIEVEMENT_ID_8";
    public static string ACH_9 = "YOUR_ACHIEVEMENT_ID_9";
    public static string ACH_10 = "YOUR_ACHIEVEMENT_ID_10";

    public static string[] Ach_all = new string[0];

	public static bool isSignG = false;

    void Start () {

        Debug.Log("------- GSCOnfig start::" + objCollectList.Length);
        print("------- GSCOnfig start 11::" + objCollectList.Length);

        // A saved array with any elements replaces the default of 18 zeros. Otherwise the zeros
        // are saved, so later runs find data under this key.
        if(PlayerPrefsX.GetIntArray("objCollectedCount").Length>0)
        {
            Debug.Log("--GSConfig already have data");
            objCollectList = PlayerPrefsX.GetIntArray("objCollectedCount");
        }else
        {
            Debug.Log("--GSConfig don't have data");
            PlayerPrefsX.SetIntArray("objCollectedCount", objCollectList);
        }
        print("------- GSCOnfig start 22::" + objCollectList.Length);

    }
	
	// Update is called once per frame
	void Update () {
	   
	}


	/// <summary>
	/// Pairs with OnDisable, so an object that is disabled or destroyed stops receiving sign-in
	/// callbacks.
	/// </summary>
	void OnEnable()
	{
		Prime31.GPGManager.authenticationSucceededEvent += HandleAuthenticationSucceededEvent;
		Prime31.GPGManager.authenticationFailedEvent += HandleAuthenticationFailedEvent;
	}

	void OnDisable()
	{
		Prime31.GPGManager.authenticationSucceededEvent -= HandleAuthenticationSucceededEvent;
		Prime31.GPGManager.authenticationFailedEvent -= HandleAuthenticationFailedEvent;
	}
    

	private void HandleAuthenticationSucceededEvent(string param) {
		isSignG = true;
	}

	private void HandleAuthenticationFailedEvent(string param) {

        Debug.Log("Sign in failed GPG");
		isSignG = false;
	}

    /// <summary>
    /// Start overwrites this with the saved array when one exists.
    /// </summary>
    public static int[] objCollectList = new int[18];
    public static int[] UnlockAchievementLevel = new int[] 
	{
		5,
		10,
		20,
		40,
		50,
		75,
		90,
		101,
		125,
		150
	};
    public static int[] UnlockAchievementPowerups = new int[]
	{
        50,
        75,
        50,
        5,
        75,
    };
    public static int[] UnlockAchievementUseBoosters = new int[]
	{
		1,
		3,
		4,
		1,
		4
	};
    public static void checkRescueAndBlockersAchievements()
    {
    }
}
