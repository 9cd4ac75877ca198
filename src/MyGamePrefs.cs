/*
 * Declares public static string names and string arrays that any code can read without creating an
 * instance. The class derives from MonoBehaviour but has no methods or instance state. None of the
 * fields are const or readonly, so assigning one at runtime changes the value every reader sees.
 */
using UnityEngine;
public class MyGamePrefs : MonoBehaviour
{
	public static string TotalStars = "TotalStarsA";
	public static string BestStars = "BestStarsB";

	public static string Tilt = "Tilt";
	public static string Sound = "GameSound";
	
	/// <summary>
	/// Twenty entries, zero-padded to two digits: index 0 gives "AchievedMedal01" and index 19
	/// gives "AchievedMedal20". An index outside 0..19 throws IndexOutOfRangeException.
	/// </summary>
	public static string[] AchievedMedal = new string[] {
				"AchievedMedal01",
				"AchievedMedal02",
				"AchievedMedal03",
				"AchievedMedal04",
				"AchievedMedal05",
				"AchievedMedal06",
				"AchievedMedal07",
				"AchievedMedal08",
				"AchievedMedal09",
				"AchievedMedal10",
				"AchievedMedal11",
				"AchievedMedal12",
				"AchievedMedal13",
				"AchievedMedal14",
				"AchievedMedal15",
				"AchievedMedal16",
				"AchievedMedal17",
				"AchievedMedal18",
				"AchievedMedal19",
				"AchievedMedal20"
		};

	/// <summary>
	/// Five entries without padding: index 0 is "planeunlock1" and index 4 is "planeunlock5".
	/// </summary>
	public static string[] _planeunlock = new string[]{
				"planeunlock1",
				"planeunlock2",
				"planeunlock3",
				"planeunlock4",
				"planeunlock5"
		};
	

	//monetization
	public static string UnlockedLevels = "UnlockedLevelsA";
	
	public static string Is_Rated = "Is_RatedA";
	public static string Is_Shared = "Is_SharedB";
	public static string Is_RewardShared = "Is_RewardSharedC";
	
	public static string Selected_Controls = "Selected_ControlsA";
	public static string Selected_Theme = "Selected_ThemeA";
	public static string Selected_Level = "Selected_LevelB";
	public static string Selected_Flight = "Selected_FlightC";
	
	public static string Total_Coins = "Total_CoinsA";
	public static string[] Unlocked_Flights = new string[]{
				"Unlocked_Flights1",
				"Unlocked_Flights2",
				"Unlocked_Flights3",
				"Unlocked_Flights4",
				"Unlocked_Flights5"
		};
	
	/// <summary>
	/// Holds a different string from UnlockedLevels above, so the two fields do not name the same
	/// entry.
	/// </summary>
	public static string Unlocked_Levels = "Unlocked_LevelsA";
	
	public static string Total_Starts = "Total_Starts";
	
	/// <summary>
	/// Thirty entries, numbered from one in the text: LevelStars[0] is "LevelStars1" and
	/// LevelStars[29] is "LevelStars30". The trailing comma is legal and adds no element.
	/// </summary>
	public static string[] LevelStars = new string[]{
				"LevelStars1",
				"LevelStars2",
				"LevelStars3",
				"LevelStars4",
				"LevelStars5",
				"LevelStars6",
				"LevelStars7",
				"LevelStars8",
				"LevelStars9",
				"LevelStars10",
				"LevelStars11",
				"LevelStars12",
				"LevelStars13",
				"LevelStars14",
				"LevelStars15",
				"LevelStars16",
				"LevelStars17",
				"LevelStars18",
				"LevelStars19",
				"LevelStars20",
				"LevelStars21",
				"LevelStars22",
				"LevelStars23",
				"LevelStars24",
				"LevelStars25",
				"LevelStars26",
				"LevelStars27",
				"LevelStars28",
				"LevelStars29",
				"LevelStars30",
		};
	
	public static string BonusTaken = "BonusTakenA";

	public static string EnergyTime = "EnergyTimeB";
	
	public static string PreviousBonus = "PreviousBonusC";
}
