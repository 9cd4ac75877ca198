/// <summary>
/// The player's progress that AchievementUnlocker compares, and the names of the keys that
/// AdsManager saves purchases under.
/// </summary>
public static class GlobalVariables
{
	public static int iNextLevelToUnlock;
	public static string sTotalStarsGained;

	public static string sTotalUnlockedLevels = "TotalUnlockedLevels";
	public static string sTotalTrainsUnlocked = "TotalTrainsUnlocked";
	public static string sTrainsUnlockedString = "TrainsUnlockedString";
}
