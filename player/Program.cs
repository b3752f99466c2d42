// Stands in for the Unity player: starts the game at a scene on a screen of the given size, then
// feeds the frame loop of stubs/ one typed command a line.
using System;
using System.Globalization;
using UnityEngine;

public static class Program {
	public static void Main (string[] args) {
		// The second argument is a size such as "1024x600", which splits at 'x' into width 1024
		// and height 600. Without it, Screen keeps its 800x480, and a size that is not two
		// integers makes int.Parse throw.
		if (args.Length > 1) {
			string[] size = args[1].Split('x');
			Screen.width = int.Parse(size[0]);
			Screen.height = int.Parse(size[1]);
		}
		// Registration must come first, because Engine.Load looks the scene name up in the table
		// that Register fills.
		Scenes.Register();
		Engine.Load(args.Length > 0 ? args[0] : "Start");
		string line;
		// The loop ends at end of input, at "quit", or once a script calls Application.Quit and so
		// sets Engine.quit.
		while (!Engine.quit && (line = Console.ReadLine()) != null) {
			string[] word = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if (word.Length == 1 && word[0] == "quit") break;
			if (!Run(word)) Console.WriteLine("unknown command: " + line);
		}
	}

	static bool Run (string[] word) {
		float[] n = new float[word.Length];
		bool numbers = true;
		// Parsing starts at 1 because word[0] is the command, so n[0] stays 0. The flag stays true
		// only if every argument parses, including when there are none.
		for (int i = 1; i < word.Length; i++) numbers &= float.TryParse(word[i], NumberStyles.Float, CultureInfo.InvariantCulture, out n[i]);
		GameObject car = Engine.Find("Car");
		GameObject other = word.Length == 2 ? Engine.Find(word[1]) : null;
		// Each guard checks the word count and that the objects were found. For example, "click
		// 10" has two words, matches no case and returns false, which Main reports as unknown.
		switch (word.Length == 0 ? "" : word[0]) {
			case "click" when numbers && word.Length == 3: Engine.Click(n[1], n[2]); return true;
			case "touch" when numbers && word.Length == 3: Engine.TouchDown(n[1], n[2]); return true;
			case "key" when word.Length == 2 && Enum.TryParse(word[1], out KeyCode key): Engine.Key(key); return true;
			case "enter" when car != null && other != null: Engine.Enter(car, other); return true;
			case "exit" when car != null && other != null: Engine.Exit(car, other); return true;
			// For example, "push 3 0 1" sets the car's velocity to 3,0,1 directly.
			case "push" when numbers && car != null && word.Length == 4: car.rigidbody.velocity = new Vector3(n[1], n[2], n[3]); return true;
			case "wait" when numbers && word.Length == 2: Engine.Wait(n[1]); return true;
			case "look" when word.Length == 1: Engine.Look().ForEach(Console.WriteLine); return true;
		}
		return false;
	}
}
