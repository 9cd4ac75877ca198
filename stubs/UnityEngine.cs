// Stand-in for the Unity engine (UnityEngine): only the members that the game's scripts and the
// example host call, so that the scripts build and run outside Unity. Time is the engine's clock:
// Invoke and the stand-ins' own delayed answers wait on it, and Time.Advance moves it.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		public static implicit operator bool(Object obj)
		{
			return !ReferenceEquals(obj, null);
		}

		public static void DontDestroyOnLoad(Object target)
		{
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		internal void Call(string method)
		{
			MethodInfo info = GetType().GetMethod(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, Type.EmptyTypes);
			if (info != null)
				info.Invoke(this, null);
		}
	}

	public class TextMesh : Component
	{
		public string text;
	}

	public class MonoBehaviour : Component
	{
		/// <summary>
		/// Runs the named method, private ones too, once the clock has gone on by delay seconds.
		/// </summary>
		public void Invoke(string methodName, float delay)
		{
			Time.Schedule(delay, () => Call(methodName));
		}

		public static void print(object message)
		{
			Debug.Log(message);
		}
	}

	public class GameObject : Object
	{
		readonly List<Component> components = new List<Component>();
		bool active = true;

		public GameObject(string name)
		{
			this.name = name;
		}

		public bool activeInHierarchy
		{
			get { return active; }
		}

		/// <summary>
		/// Calls Awake, then OnEnable, on the new component, as Unity does.
		/// </summary>
		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			component.Call("Awake");
			component.Call("OnEnable");
			return component;
		}

		/// <summary>
		/// Calls OnEnable or OnDisable on the components when the state changes.
		/// </summary>
		public void SetActive(bool value)
		{
			if (value == active)
				return;
			active = value;
			SendMessage(value ? "OnEnable" : "OnDisable");
		}

		public void SendMessage(string methodName)
		{
			foreach (Component component in components)
				component.Call(methodName);
		}
	}

	public static class Time
	{
		static readonly List<KeyValuePair<float, Action>> pending = new List<KeyValuePair<float, Action>>();

		public static float time { get; private set; }

		internal static void Schedule(float delay, Action action)
		{
			pending.Add(new KeyValuePair<float, Action>(time + delay, action));
		}

		/// <summary>
		/// The stand-in's own: moves the clock on by seconds and runs what falls due, in time order
		/// (calls due at the same time in the order they were made).
		/// </summary>
		public static void Advance(float seconds)
		{
			float end = time + seconds;
			while (true)
			{
				int next = -1;
				for (int i = 0; i < pending.Count; i++)
					if (pending[i].Key <= end && (next < 0 || pending[i].Key < pending[next].Key))
						next = i;
				if (next < 0)
					break;
				KeyValuePair<float, Action> call = pending[next];
				pending.RemoveAt(next);
				time = call.Key;
				call.Value();
			}
			time = end;
		}

		/// <summary>
		/// The stand-in's own: drops the calls still waiting, as unloading a scene does.
		/// </summary>
		public static void Clear()
		{
			pending.Clear();
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	public enum RuntimePlatform
	{
		Android,
		WindowsEditor
	}

	public static class Application
	{
		/// <summary>
		/// Android unless set: the game is built for Android.
		/// </summary>
		public static RuntimePlatform platform = RuntimePlatform.Android;
		public static string loadedLevelName;

		public static void OpenURL(string url)
		{
			Debug.Log("Application.OpenURL(" + url + ")");
		}
	}

	/// <summary>
	/// The game's Android plugin: a static call prints the class, the method and its arguments.
	/// </summary>
	public class AndroidJavaClass : IDisposable
	{
		readonly string className;

		public AndroidJavaClass(string className)
		{
			this.className = className;
		}

		public void CallStatic(string methodName, params object[] args)
		{
			Debug.Log("AndroidJavaClass " + className + "." + methodName + "(" + string.Join(", ", args) + ")");
		}

		public void Dispose()
		{
		}
	}
}
