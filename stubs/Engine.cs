// Stand-in for the Unity player's frame loop: scenes registered by name, the messages Unity sends
// to scripts (Awake, Start, Update, OnGUI, OnTrigger*), coroutines on a fixed 0.02 s step, the
// host's one-frame input, and the list of what the last frame drew. What a device would do is
// written to `output`, one line each.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

public static class Engine {
	public const double step = 0.02;
	public static TextWriter output = Console.Out;
	public static bool quit;
	internal static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
	internal static List<GameObject> objects = new List<GameObject>();
	internal static string pending;
	static int frame;
	static readonly List<(IEnumerator routine, double at)> routines = new List<(IEnumerator routine, double at)>();
	static readonly List<GameObject[]> overlaps = new List<GameObject[]>();
	static GameObject[] entered, left;
	static List<string> drawn = new List<string>(), lastDrawn = new List<string>();

	public static void Register (string name, Action build) {
		scenes[name] = build;
	}

	/// <summary>
	/// Builds the scene, wakes its scripts and runs its first frame.
	/// </summary>
	public static void Load (string name) {
		objects = new List<GameObject>();
		routines.Clear();
		overlaps.Clear();
		scenes[name]();
		Say("scene " + name);
		foreach (MonoBehaviour script in Scripts(objects)) Call(script, "Awake");
		Frame();
	}

	/// <summary>
	/// One frame: Start where due, trigger messages, Update, coroutines, OnGUI, then a pending load.
	/// </summary>
	public static void Frame () {
		foreach (MonoBehaviour script in Scripts(objects)) Ready(script);
		foreach (GameObject[] pair in overlaps.ToArray()) Touching(pair, pair == entered ? "OnTriggerEnter" : "OnTriggerStay");
		if (left != null) Touching(left, "OnTriggerExit");
		foreach (MonoBehaviour script in Scripts(objects)) if (Ready(script)) Call(script, "Update");
		foreach (var waiting in routines.ToArray()) if (waiting.at <= frame * step + 1e-6) {
			routines.Remove(waiting);
			Resume(waiting.routine);
		}
		// As in Unity, a click gets an OnGUI pass of its own before the pass that draws the frame.
		for (int pass = Input.click == null ? 1 : 0; pass < 2; pass++) {
			drawn = new List<string>();
			foreach (MonoBehaviour script in Scripts(objects)) if (Ready(script)) {
				GUI.Reset();
				Call(script, "OnGUI");
			}
			Input.click = null;
		}
		lastDrawn = drawn;
		frame++;
		Input.Clear();
		entered = left = null;
		if (pending == null) return;
		string name = pending;
		pending = null;
		Load(name);
	}

	public static void Wait (float seconds) {
		for (int i = (int)Math.Round(seconds / step); i > 0; i--) Frame();
	}

	public static void Click (float x, float y) {
		Input.click = new Vector2(x, y);
		Frame();
	}

	public static void TouchDown (float x, float y) {
		Input.touches = new[] { new Touch { position = new Vector2(x, y), phase = TouchPhase.Began } };
		Frame();
	}

	public static void Key (KeyCode key) {
		Input.key = key;
		Frame();
	}

	public static void Enter (GameObject a, GameObject b) {
		entered = new[] { a, b };
		overlaps.Add(entered);
		Frame();
	}

	public static void Exit (GameObject a, GameObject b) {
		left = overlaps.Find(pair => pair[0] == a && pair[1] == b);
		overlaps.Remove(left);
		Frame();
	}

	public static GameObject Find (string name) {
		return objects.Find(o => o.name == name);
	}

	/// <summary>
	/// What the last frame drew, then each active GUIText, GUITexture, Camera and Rigidbody.
	/// </summary>
	public static List<string> Look () {
		var lines = new List<string>(lastDrawn);
		foreach (GameObject o in objects) if (o.active) foreach (Component c in o.components) {
			if (c is GUIText text) lines.Add("text " + o.name + " \"" + text.text + "\"");
			if (c is GUITexture texture) lines.Add("guitexture " + o.name + " " + texture.texture?.name);
			if (c is Camera camera) lines.Add("camera " + o.name + (camera.enabled ? " on " : " off ") + Number(o.GetComponent<Transform>().eulerAngles.x));
			if (c is Rigidbody body) lines.Add("body " + o.name + (body.isKinematic ? " kinematic " : " free ") + Number(body.velocity.x) + "," + Number(body.velocity.y) + "," + Number(body.velocity.z));
		}
		return lines;
	}

	internal static void Say (string line) {
		output.WriteLine(line);
	}

	internal static void Draw (string what, Rect r, string after) {
		drawn.Add(what + " " + Number(r.x) + "," + Number(r.y) + " " + Number(r.width) + "x" + Number(r.height) + after);
	}

	internal static void Resume (IEnumerator routine) {
		if (routine.MoveNext()) routines.Add((routine, frame * step + ((routine.Current as WaitForSeconds)?.seconds ?? 0)));
	}

	static string Number (float value) {
		return value.ToString("0.##", CultureInfo.InvariantCulture);
	}

	static MonoBehaviour[] Scripts (IEnumerable<GameObject> owners) {
		return owners.SelectMany(o => o.components.OfType<MonoBehaviour>()).ToArray();
	}

	/// <summary>
	/// A script gets messages only while its object is active, and Start before any other.
	/// </summary>
	static bool Ready (MonoBehaviour script) {
		if (!script.gameObject.active) return false;
		if (!script.started) {
			script.started = true;
			Call(script, "Start");
		}
		return true;
	}

	static void Touching (GameObject[] pair, string message) {
		for (int i = 0; i < 2; i++) foreach (MonoBehaviour script in Scripts(new[] { pair[i] }))
			if (Ready(script)) Call(script, message, pair[1 - i].GetComponent<Collider>());
	}

	static void Call (MonoBehaviour script, string message, params object[] args) {
		MethodInfo method = script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
		if (method != null) method.Invoke(script, BindingFlags.DoNotWrapExceptions, null, args, null);
	}
}

}
