using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Runs the example's commands as a user types them and returns what it printed. Each run is a new
// start of the program: the scripts' statics are cleared, as in a new process.
static class Play
{
	public static string Run(int part, params string[] commands) => Run(part, true, commands);

	public static string Run(int part, bool fresh, params string[] commands)
	{
		if (fresh) File.Delete("PlayerPrefs.txt");
		foreach (FieldInfo f in typeof(salvatudo).Assembly.GetTypes().Append(typeof(AdvertisementHandler))
			.SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
			.Where(f => !f.IsLiteral && !f.IsInitOnly))
			f.SetValue(null, f.FieldType.IsValueType ? Activator.CreateInstance(f.FieldType) : null);
		return Capture(() => Shell.Start(part), commands);
	}

	// Goes on with the run in progress.
	public static string More(params string[] commands) => Capture(() => { }, commands);

	static string Capture(Action start, string[] commands)
	{
		var output = new StringWriter();
		TextWriter console = Console.Out;
		Console.SetOut(output);
		try
		{
			start();
			// The scene stays for the test to look at, unless the run ended.
			foreach (string c in commands.SelectMany(c => c.Split('\n')))
				if (!Shell.Run(c))
				{
					Shell.Stop();
					break;
				}
		}
		finally { Console.SetOut(console); }
		return output.ToString();
	}

	// What salvatudo saved when a scene went, field by field as it writes them.
	public static void Save(string dados) => File.WriteAllText("PlayerPrefs.txt", "DadosDino\t" + dados + "\n");

	public static string Saved() => File.ReadAllText("PlayerPrefs.txt").Split('\t')[1].Trim();

	// The text of the last button of that style that `screen` printed.
	public static string Label(string output, string style) => Lines(output).Last(l => l.StartsWith($"button {style} ")).Split('"')[1];

	// The last position that `objects` printed for that object.
	public static float[] Position(string output, string name) => Lines(output).Last(l => l.StartsWith($"object {name} "))
		.Split(' ').TakeLast(3).Select(n => float.Parse(n, System.Globalization.CultureInfo.InvariantCulture)).ToArray();

	// A copy of a prefab's template where the spawner would make it, but touching the hero.
	public static void Drop(string template, float height = 1)
	{
		GameObject prefab = Engine.objects.First(o => o.name == template);
		UnityEngine.Object.Instantiate(prefab, GameObject.Find("personagem").transform.position + new Vector3(0, height, 0), Quaternion.identity);
	}

	public static string[] Lines(string output) => output.Split('\n', StringSplitOptions.RemoveEmptyEntries).Select(l => l.TrimEnd('\r')).ToArray();
}
