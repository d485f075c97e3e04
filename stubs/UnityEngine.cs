// Stand-in for the Unity engine, a host that is not rebuilt here: only what the scripts and the start call.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed, kept;

		// The object then gets no Start, Update or button press.
		public static void Destroy(Object obj) { obj.destroyed = true; }

		// The object outlives the next scene load.
		public static void DontDestroyOnLoad(Object target) { target.kept = true; }
	}

	public class GameObject : Object
	{
		MonoBehaviour script;

		public bool activeSelf { get; private set; } = true;

		public void SetActive(bool value) { activeSelf = value; }

		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			T added = new T { gameObject = this };
			script = added;
			return added;
		}

		// Calls the script's method of that name without parameters, private ones too, while the object lives.
		public void SendMessage(string methodName)
		{
			if (!destroyed) script.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null)?.Invoke(script, null);
		}
	}

	public class MonoBehaviour : Object
	{
		public GameObject gameObject { get; internal set; }
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, int> values = new Dictionary<string, int>();

		// A key never set reads defaultValue.
		public static int GetInt(string key, int defaultValue = 0) { return values.TryGetValue(key, out int value) ? value : defaultValue; }

		public static void SetInt(string key, int value) { values[key] = value; }
	}

	public static class Debug
	{
		public static void Log(object message) { Console.WriteLine(message); }
	}
}
