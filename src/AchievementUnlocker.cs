/*
 * Compares the saved progress values in GlobalVariables with fixed milestones and unlocks the
 * matching Play Game Services achievements; other scripts reach it through the static myScript
 * reference.
 */
using UnityEngine;

public class AchievementUnlocker : MonoBehaviour {
	/// <summary>
	/// Points to whichever instance ran Awake last, and is null until one has.
	/// </summary>
	public static AchievementUnlocker myScript;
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
	/// Each test is a separate if, so one call can unlock several achievements. All tests use exact
	/// equality, so a level value of 17 or a star string of "21" matches none of them.
	/// </summary>
	public void CheckAch_Unlock()
	{
		if (GlobalVariables.iNextLevelToUnlock == 2) {
			Prime31.PlayGameServices.unlockAchievement (GSConfig.ACH_1, true);
		}
		if (GlobalVariables.sTrainsUnlockedString == "The Comet") {
			Prime31.PlayGameServices.unlockAchievement (GSConfig.ACH_2, true);
		}
		if (GlobalVariables.sTotalStarsGained == "20") {
			Prime31.PlayGameServices.unlockAchievement (GSConfig.ACH_3, true);
		}
		if (GlobalVariables.sTrainsUnlockedString == "Midland Capitol") {
			Prime31.PlayGameServices.unlockAchievement (GSConfig.ACH_4, true);
		}
		if (GlobalVariables.sTotalStarsGained == "50") {
			Prime31.PlayGameServices.unlockAchievement (GSConfig.ACH_5, true);
		}
		if (GlobalVariables.sTrainsUnlockedString == "The Trojan") {
			Prime31.PlayGameServices.unlockAchievement (GSConfig.ACH_6, true);
		}
		if (GlobalVariables.iNextLevelToUnlock == 16) {
			Prime31.PlayGameServices.unlockAchievement (GSConfig.ACH_7, true);
		}
		if (GlobalVariables.iNextLevelToUnlock == 20) {
			Prime31.PlayGameServices.unlockAchievement (GSConfig.ACH_8, true);
		}
		if (GlobalVariables.iNextLevelToUnlock == 25) {
			Prime31.PlayGameServices.unlockAchievement (GSConfig.ACH_9, true);
		}
		if (GlobalVariables.iNextLevelToUnlock == 30) {
			Prime31.PlayGameServices.unlockAchievement (GSConfig.ACH_10, true);
		}
	}
}
