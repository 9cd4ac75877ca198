// The example host: it does the engine's part for the game's scripts and no more. It loads the
// scene as Unity would, then runs one command a line from standard input until the input ends:
// "Type.Member args..." calls a method (printing what it returns) or sets a field (printing it when
// no value is given); "wait SECONDS" moves the engine's clock on.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Host
{
	const BindingFlags Members = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance;
	static readonly List<Component> scene = new List<Component>();

	public static void Main()
	{
		LoadScene();
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			try
			{
				if (line.Trim().Length > 0)
					Run(line.Trim());
			}
			catch (Exception e)
			{
				Console.WriteLine("error: " + (e.InnerException ?? e).Message);
			}
		}
	}

	/// <summary>
	/// Unloads the scene loaded before, if any, then loads the menu scene: a GameObject per script,
	/// with Awake and OnEnable as each is added, what the inspector sets, then Start on all.
	/// </summary>
	public static void LoadScene()
	{
		foreach (Component component in scene)
			component.gameObject.SetActive(false);
		scene.Clear();
		Time.Clear();
		Application.loadedLevelName = "Menu";
		Add<AdsManager>();
		Add<AchievementUnlocker>();
		Add<BtnAct_AdsRelated>();
		Add<GSConfig>();
		Add<gameConfigs>().gameName = "YOUR_GAME_NAME";
		Add<GameConfigs2015>();
		Add<NativePopUp>().GameName = "YOUR_GAME_NAME";
		Add<PlusButtonsAPIExample>();
		Add<FBMainMenu>();
		Add<TrainSelectionHandler>().FBConnectBtn = new GameObject("FBConnectBtn");
		FBLoginButton button = Add<FBLoginButton>();
		button.LoginText = Add<TextMesh>();
		button.RefBtn = new GameObject[0];
		button.ShouldBeActive = true;
		GameConfigs2015.RateLevels_ex = new List<int> { 3 };
		GameConfigs2015.ShareLevels_ex = new List<int> { 5 };
		foreach (Component component in scene)
			component.gameObject.SendMessage("Start");
	}

	static T Add<T>() where T : Component, new()
	{
		T component = new GameObject(typeof(T).Name).AddComponent<T>();
		scene.Add(component);
		return component;
	}

	/// <summary>
	/// Runs one command. Arguments are converted to the parameters' types; the last takes the rest
	/// of the line, and a string array takes the words.
	/// </summary>
	public static void Run(string line)
	{
		string[] words = line.Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
		string rest = words.Length > 1 ? words[1] : "";
		if (words[0] == "wait")
		{
			Time.Advance(float.Parse(rest, CultureInfo.InvariantCulture));
			return;
		}
		int dot = words[0].LastIndexOf('.');
		Type type = typeof(AdsManager).Assembly.GetTypes().First(t => t.Name == words[0].Substring(0, dot));
		string member = words[0].Substring(dot + 1);
		object target = scene.FirstOrDefault(type.IsInstanceOfType);
		FieldInfo field = type.GetField(member, Members);
		if (field != null)
		{
			if (rest.Length == 0)
				Console.WriteLine(Show(field.GetValue(target)));
			else
				field.SetValue(target, Parse(rest, field.FieldType));
			return;
		}
		MethodInfo method = type.GetMethods(Members).First(m => m.Name == member);
		ParameterInfo[] parameters = method.GetParameters();
		string[] args = rest.Split(' ', Math.Max(parameters.Length, 1), StringSplitOptions.RemoveEmptyEntries);
		object result = method.Invoke(target, parameters.Select((p, i) => i < args.Length ? Parse(args[i], p.ParameterType) : p.DefaultValue).ToArray());
		if (method.ReturnType != typeof(void))
			Console.WriteLine(Show(result));
	}

	static object Parse(string text, Type type)
	{
		if (type == typeof(string[]))
			return text.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
	}

	static string Show(object value)
	{
		Array array = value as Array;
		return array != null ? string.Join(" ", array.Cast<object>()) : Convert.ToString(value, CultureInfo.InvariantCulture);
	}
}
