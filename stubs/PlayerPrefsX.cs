// Stand-in for the PlayerPrefsX helper script: keeps an int array in PlayerPrefs, its items joined
// by commas under the given key.
using System;
using System.Linq;
using UnityEngine;

public static class PlayerPrefsX
{
	public static void SetIntArray(string key, int[] intArray)
	{
		PlayerPrefs.SetString(key, string.Join(",", intArray));
	}

	/// <summary>
	/// A missing key gives an empty array.
	/// </summary>
	public static int[] GetIntArray(string key)
	{
		return PlayerPrefs.GetString(key).Split(',', StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToArray();
	}
}
