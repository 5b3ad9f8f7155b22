// The start: loads menuiniciar with part 2's scripts (part 1's with the argument 1), then reads
// commands, one a line, until quit or the end of input.
using System;
using UnityEngine;

public static class Program
{
	public static void Main(string[] args)
	{
		Shell.Start(args.Length > 0 && args[0] == "1" ? 1 : 2);
		string line;
		while (!Engine.quit && (line = Console.ReadLine()) != null && Shell.Run(line)) { }
		Shell.Stop();
	}
}

public static class Shell
{
	public static void Start(int part)
	{
		Engine.Reset();
		Scenes.Register(part);
		Application.LoadLevel("menuiniciar");
		Engine.LoadPending();
	}

	// OnDisable on the scene, so salvatudo saves.
	public static void Stop() => Engine.Unload();

	// Carries out one command; false when the run ends.
	public static bool Run(string line)
	{
		string[] w = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		if (w.Length == 0) return true;
		try { return Command(w); }
		catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException)
		{
			Console.WriteLine($"bad command: {line}");
			return true;
		}
	}

	static bool Command(string[] w)
	{
		switch (w[0])
		{
			case "frames":
				for (int i = int.Parse(w[1]); i > 0 && !Engine.quit; i--) Engine.Frame();
				break;
			case "tap":
				GUI.tap = new Vector2(Number(w[1]), Number(w[2]));
				break;
			case "press":
				Input.Press(w[1], w.Length > 2 ? int.Parse(w[2]) : 1);
				break;
			case "tilt":
				Input.acceleration.x = Number(w[1]);
				break;
			case "load":
				Application.LoadLevel(w[1]);
				Engine.LoadPending();
				break;
			case "screen":
				foreach (var (style, r, text) in GUI.drawn)
					Console.WriteLine($"button {style} {Show(r.x)} {Show(r.y)} {Show(r.width)} {Show(r.height)} \"{text}\"");
				break;
			case "objects":
				foreach (GameObject o in Engine.objects)
					if (o.activeInHierarchy)
					{
						Vector3 p = o.transform.position;
						Console.WriteLine($"object {o.name} {p.x.ToString("F2", Culture)} {p.y.ToString("F2", Culture)} {p.z.ToString("F2", Culture)}");
					}
				break;
			case "quit":
				return false;
			default:
				Console.WriteLine($"unknown command {w[0]}");
				break;
		}
		return !Engine.quit;
	}

	static readonly System.Globalization.CultureInfo Culture = System.Globalization.CultureInfo.InvariantCulture;
	static float Number(string s) => float.Parse(s, Culture);
	static string Show(float f) => f.ToString("0.##", Culture);
}
