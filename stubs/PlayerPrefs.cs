// Stand-in for Unity's PlayerPrefs: the saved values, kept in PlayerPrefs.txt in the working
// directory (a key and its value on a line, split by a tab), so that what one run saves the next
// run reads, as the game relies on for its first launch and its saved counts.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		const string FileName = "PlayerPrefs.txt";
		static readonly Dictionary<string, string> values = File.Exists(FileName)
			? File.ReadAllLines(FileName).Select(line => line.Split('\t', 2)).ToDictionary(pair => pair[0], pair => pair[1])
			: new Dictionary<string, string>();

		public static bool HasKey(string key)
		{
			return values.ContainsKey(key);
		}

		public static int GetInt(string key)
		{
			string value;
			return values.TryGetValue(key, out value) ? int.Parse(value) : 0;
		}

		public static void SetInt(string key, int value)
		{
			SetString(key, value.ToString());
		}

		public static string GetString(string key)
		{
			string value;
			return values.TryGetValue(key, out value) ? value : "";
		}

		public static void SetString(string key, string value)
		{
			values[key] = value;
			Save();
		}

		public static void DeleteAll()
		{
			values.Clear();
			Save();
		}

		static void Save()
		{
			File.WriteAllLines(FileName, values.Select(pair => pair.Key + "\t" + pair.Value));
		}
	}
}
