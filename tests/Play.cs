using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts as a new run of the player would, with a PlayerPrefs file of its own, and
/// drives the player's scenes as a user would.
/// </summary>
public abstract class Play {
	readonly StringWriter said = new StringWriter();

	protected Play () {
		PlayerPrefs.file = Path.GetTempFileName();
		Restart();
		Engine.output = said;
		Scenes.Register();
	}

	/// <summary>
	/// As a new run: the game's statics start empty and PlayerPrefs is read from its file anew.
	/// </summary>
	protected static void Restart () {
		foreach (var flag in typeof(LoadStage).GetFields(BindingFlags.Static | BindingFlags.Public)) flag.SetValue(null, 0);
		Menu1.levelgo = 0;
		Screen.width = 800;
		Screen.height = 480;
		PlayerPrefs.file = PlayerPrefs.file;
	}

	/// <summary>
	/// The device's lines so far, without the print log.
	/// </summary>
	protected string[] Said {
		get { return said.ToString().Split('\n').Select(line => line.Trim()).Where(line => line != "" && !line.StartsWith("log")).ToArray(); }
	}

	protected string Scene {
		get { return Said.Last(line => line.StartsWith("scene ")); }
	}

	protected bool Logged (string text) {
		return said.ToString().Contains("log " + text);
	}

	protected static bool Shows (string label) {
		return Engine.Look().Any(line => line.StartsWith("button \"" + label + "\""));
	}

	/// <summary>
	/// Clicks the middle of the button with this label, or of the unlabelled one with this skin.
	/// </summary>
	protected static void Press (string name) {
		string line = Engine.Look().First(l => l.StartsWith("button \"" + name + "\"") || l.StartsWith("button \"\"") && l.EndsWith(" " + name));
		float[] place = line.Substring(line.LastIndexOf('"') + 2).Split(' ', ',', 'x').Take(4).Select(n => float.Parse(n, CultureInfo.InvariantCulture)).ToArray();
		Engine.Click(place[0] + place[2] / 2, place[1] + place[3] / 2);
	}

	protected string Goes (string scene, string name) {
		Engine.Load(scene);
		Press(name);
		return Scene;
	}

	protected static GameObject Car {
		get { return Engine.Find("Car"); }
	}

	protected static void Enter (string name) {
		Engine.Enter(Car, Engine.Find(name));
	}

	/// <summary>
	/// Plays the chosen level until its 3-2-1 is over.
	/// </summary>
	protected static void Drive (int level) {
		Menu1.levelgo = level;
		Engine.Load("preload");
		Engine.Wait(4.1f);
	}

	protected static void Park () {
		foreach (string corner in new[] { "ParkLd", "ParkLup", "ParkRd", "ParkRup" }) Enter(corner);
	}
}
