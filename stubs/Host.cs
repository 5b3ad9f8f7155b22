// Stand-in for the host services of UnityEngine the scripts call: GUI, Screen, Input, Time, Random,
// Application, Debug and PlayerPrefs. Only the members called, plus what the example needs to
// drive them (a tap, held keys, the buttons of the last frame).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public class GUIStyle
	{
		public string name = "";
		public int fontSize;
	}

	public static class GUI
	{
		static bool inPass;
		public static Vector2? tap;
		public static List<(string style, Rect rect, string text)> drawn = new List<(string, Rect, string)>();

		// True for the first button of the GUI pass whose rect holds the pending tap, which it uses up.
		public static bool Button(Rect rect, string text, GUIStyle style)
		{
			if (!inPass) return false;
			drawn.Add((style.name, rect, text));
			if (tap == null || !rect.Contains(tap.Value)) return false;
			tap = null;
			return true;
		}

		internal static void Pass(Action onGui)
		{
			drawn = new List<(string, Rect, string)>();
			inPass = true;
			try { onGui(); }
			finally { inPass = false; tap = null; }
		}

		internal static void Clear()
		{
			tap = null;
			drawn = new List<(string, Rect, string)>();
		}
	}

	public static class Screen
	{
		public static int width = 1280;
		public static int height = 720;
		public static int sleepTimeout;
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
	}

	public enum KeyCode { Escape }

	public static class Input
	{
		public static Vector3 acceleration;
		static readonly Dictionary<string, int> held = new Dictionary<string, int>();
		static readonly HashSet<string> pressed = new HashSet<string>();

		// KEY held for the next frames frames; down on the first of them.
		public static void Press(string key, int frames)
		{
			held[key.ToLowerInvariant()] = frames;
			pressed.Add(key.ToLowerInvariant());
		}

		public static bool GetKeyDown(KeyCode key) => GetKeyDown(key.ToString());
		public static bool GetKeyDown(string name) => pressed.Contains(name.ToLowerInvariant());
		public static bool GetKey(string name) => held.ContainsKey(name.ToLowerInvariant());
		public static bool GetButtonDown(string name) => GetKeyDown(name);

		internal static void EndFrame()
		{
			pressed.Clear();
			foreach (string key in held.Keys.ToList())
				if (--held[key] <= 0) held.Remove(key);
		}

		internal static void Clear()
		{
			held.Clear();
			pressed.Clear();
			acceleration = Vector3.zero;
		}
	}

	public static class Time
	{
		public const float deltaTime = 0.02f;
	}

	public static class Random
	{
		static System.Random rng;

		internal static void Seed() => rng = new System.Random(7);

		public static int Range(int min, int max)
		{
			if (rng == null) Seed();
			return max <= min ? min : rng.Next(min, max);
		}

		public static float Range(float min, float max)
		{
			if (rng == null) Seed();
			return min + (float)(rng.Next() / (double)(int.MaxValue - 1)) * (max - min);
		}
	}

	public static class Application
	{
		public static string loadedLevelName;

		public static void LoadLevel(string name) => Engine.pendingLevel = name;
		public static void OpenURL(string url) => Console.WriteLine($"open {url}");

		public static void Quit()
		{
			Console.WriteLine("quit");
			Engine.quit = true;
		}
	}

	public static class Debug
	{
		public static void Log(object message) => Console.WriteLine(message);
	}

	// Kept in PlayerPrefs.txt in the current folder, a key and its value a line, written on each SetString.
	public static class PlayerPrefs
	{
		const string file = "PlayerPrefs.txt";

		static Dictionary<string, string> Read() => File.Exists(file)
			? File.ReadAllLines(file).Select(l => l.Split('\t', 2)).ToDictionary(p => p[0], p => p[1])
			: new Dictionary<string, string>();

		public static bool HasKey(string key) => Read().ContainsKey(key);
		public static string GetString(string key) => Read().TryGetValue(key, out string v) ? v : "";

		public static void SetString(string key, string value)
		{
			Dictionary<string, string> all = Read();
			all[key] = value;
			File.WriteAllLines(file, all.Select(p => p.Key + "\t" + p.Value));
		}
	}
}
