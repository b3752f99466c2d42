// Stand-in for what UnityEngine reads from and does to the device: the screen, one frame's input,
// the application, the clock, PlayerPrefs and vibration. What the device would do is written out
// as a line (Engine.Say).
using System.Collections.Generic;
using System.IO;

namespace UnityEngine {

public static class Screen {
	public static int width = 800;
	public static int height = 480;
	public static int sleepTimeout;
}

public static class SleepTimeout {
	public const int NeverSleep = -1;
}

/// <summary>
/// Input lasts one frame; the host sets it through Engine and the frame clears it.
/// </summary>
public static class Input {
	internal static KeyCode? key;
	internal static Vector2? click;

	public static Touch[] touches { get; internal set; } = new Touch[0];

	public static int touchCount { get { return touches.Length; } }

	public static bool GetKeyDown (KeyCode key) {
		return Input.key == key;
	}

	internal static void Clear () {
		key = null;
		click = null;
		touches = new Touch[0];
	}
}

public static class Application {
	/// <summary>
	/// The scene is swapped at the end of the current frame.
	/// </summary>
	public static void LoadLevel (string name) {
		Engine.pending = name;
	}

	public static bool CanStreamedLevelBeLoaded (string name) {
		return Engine.scenes.ContainsKey(name);
	}

	public static void OpenURL (string url) {
		Engine.Say("url " + url);
	}

	public static void Quit () {
		Engine.Say("quit");
		Engine.quit = true;
	}
}

public static class Time {
	public static float deltaTime { get { return (float)Engine.step; } }
}

/// <summary>
/// Kept in a plain text file, one key=value a line, read at first use and written when a value
/// changes. Pointing it at another file reads that one at its first use.
/// </summary>
public static class PlayerPrefs {
	static string path = "PlayerPrefs.txt";
	static Dictionary<string, int> values;

	public static string file {
		get { return path; }
		set { path = value; values = null; }
	}

	static Dictionary<string, int> Values () {
		if (values != null) return values;
		values = new Dictionary<string, int>();
		if (File.Exists(path)) foreach (string line in File.ReadAllLines(path)) {
			string[] pair = line.Split('=');
			values[pair[0]] = int.Parse(pair[1]);
		}
		return values;
	}

	public static int GetInt (string key, int defaultValue) {
		return Values().TryGetValue(key, out int value) ? value : defaultValue;
	}

	public static void SetInt (string key, int value) {
		if (Values().TryGetValue(key, out int old) && old == value) return;
		values[key] = value;
		var lines = new List<string>();
		foreach (var pair in values) lines.Add(pair.Key + "=" + pair.Value);
		File.WriteAllLines(path, lines);
	}
}

public static class iPhoneUtils {
	public static void Vibrate () {
		Engine.Say("vibrate");
	}
}

}
