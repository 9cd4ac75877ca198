using UnityEngine;

/// <summary>
/// The train-selection screen's script: its Facebook-connect button goes once Facebook is connected.
/// </summary>
public class TrainSelectionHandler : MonoBehaviour
{
	public static TrainSelectionHandler Instance;

	public GameObject FBConnectBtn;

	void Awake()
	{
		Instance = this;
	}

	public void CheckFConnect()
	{
		if (FB.IsLoggedIn)
		{
			OnBFBConnectSuccess();
		}
	}

	public void OnBFBConnectSuccess()
	{
		FBConnectBtn.SetActive(false);
	}
}
