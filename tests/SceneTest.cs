using System;
using System.IO;
using Prime31;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts on Android with nothing saved, signed out of Play Games and logged out of
/// Facebook, in the scene that the start loads, and reads what the scripts and stand-ins print.
/// </summary>
public abstract class SceneTest
{
	readonly StringWriter output = new StringWriter();

	protected SceneTest()
	{
		PlayerPrefs.DeleteAll();
		if (FB.IsLoggedIn)
			FB.LogOut();
		if (PlayGameServices.isSignedIn())
			PlayGameServices.signOut();
		Application.platform = RuntimePlatform.Android;
		Console.SetOut(output);
		Host.LoadScene();
	}

	/// <summary>
	/// Runs the start's commands and gives what they printed.
	/// </summary>
	protected string Run(params string[] commands)
	{
		output.GetStringBuilder().Clear();
		foreach (string command in commands)
			Host.Run(command);
		return output.ToString();
	}
}
