/*
 * Main hands Build and Render to Engine, loads the scene named by the first argument (the menu by
 * default) and then runs one frame per input line until input ends. Build either adds the single
 * unlock script a level scene needs or assembles the menu and fills its scripts' public fields by
 * reflection. Render runs after each frame's Update and OnGUI.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

// Plays the host's part: builds each scene's objects in code, as the Inspector would set them,
// runs one frame for each line of input ("click X Y", or an empty line for none) and prints
// what the screen shows.
public static class Program {
	public static void Build(string scene) {
		if (scene != "levelMenu") {
			// A level name picks a type in the LevelFlow assembly, e.g. "level3new" gives
			// "Level3_Unlocker, LevelFlow"; an unknown name gives a null type, which AddComponent
			// cannot create.
			new GameObject(scene).AddComponent(Type.GetType(scene.Replace("level", "Level").Replace("new", "_Unlocker") + ", LevelFlow"));
			return;
		}
		new GameObject("Main Camera").AddComponent<Camera>();
		MenuLevelLock1 menu = new GameObject("MenuLevelLock1").AddComponent<MenuLevelLock1>();
		for (int i = 1; i <= 12; i++) {
			// The scripts must declare public fields with exactly these names; each unlocked
			// marker starts hidden and each locked one shown.
			Set(menu, "level" + i + "Unlocked", Item("level" + i + "Unlocked", false));
			Set(menu, "level" + i + "Locked", Item("level" + i + "Locked", true));
		}
		foreach (string name in new[] { "lvl1score", "lvl2score", "lvl3score", "lvl4score", "lvl5score", "lvl6score", "ToplamSkor" })
			Set(menu, name, new GameObject(name).AddComponent<Text>());
		UnlockCar cars = new GameObject("UnlockCar").AddComponent<UnlockCar>();
		foreach (int n in new[] { 3, 8, 10, 12 }) {
			Set(cars, "Car" + n + "UnLocked", Item("Car" + n + "UnLocked", false));
			Set(cars, "Car" + n + "Locked", Item("Car" + n + "Locked", true));
		}
		new GameObject("der").AddComponent<der>();
		// Two rows of three, 10 units in front of the camera, above der's button.
		for (int i = 0; i < 6; i++) {
			Collider c = new GameObject("Level" + (i + 1) + "Collider").AddComponent<Collider>();
			// With the camera's 76.8 pixels per unit, Level3Collider (center 4,3) covers pixels
			// 742 to 896 across and 77 to 230 down.
			c.center = new Vector3(i % 3 * 4 - 4, i < 3 ? 3 : 0, 10);
			c.size = new Vector3(2, 2, 1);
		}
	}

	static void Set(object script, string field, object value) {
		// GetField finds only public fields; a misspelt name gives null, and SetValue then throws.
		script.GetType().GetField(field).SetValue(script, value);
	}

	static GameObject Item(string name, bool active) {
		GameObject o = new GameObject(name);
		o.SetActive(active);
		return o;
	}

	static string Show(Rect r) {
		return string.Format("{0:0},{1:0} {2:0}x{3:0}", r.x, r.y, r.width, r.height);
	}

	static void Render() {
		Console.WriteLine("scene " + Engine.scene);
		foreach (var button in GUI.drawn)
			Console.WriteLine("button \"" + button.Key + "\" at " + Show(button.Value));
		foreach (GameObject o in Engine.Active()) {
			Collider c = o.GetComponent<Collider>();
			if (c == null) {
				Console.WriteLine("active " + o.name);
				continue;
			}
			Vector3 low = Camera.main.WorldToScreenPoint(c.center - c.size / 2), high = Camera.main.WorldToScreenPoint(c.center + c.size / 2);
			// WorldToScreenPoint counts y up from the bottom, so the top edge high.y is turned
			// into a distance from the top, the same way click positions are given.
			Console.WriteLine("active " + o.name + " at " + Show(new Rect(low.x, Screen.height - high.y, high.x - low.x, high.y - low.y)));
		}
		foreach (Text t in Engine.Active<Text>())
			Console.WriteLine("text " + t.name + ": " + t.text);
		if (Application.openedURL != null)
			Console.WriteLine("opens " + Application.openedURL);
		if (Engine.loading != null)
			Console.WriteLine("loads " + Engine.loading);
		Console.WriteLine();
	}

	static void Main(string[] args) {
		Engine.build = Build;
		Engine.render = Render;
		Engine.Load(args.Length > 0 ? args[0] : "levelMenu");
		string line;
		while ((line = Console.ReadLine()) != null) {
			string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			// Any other line is a frame without a click; X and Y are parsed in the current
			// culture, and bad numbers throw.
			bool click = words.Length == 3 && words[0] == "click";
			Engine.Frame(click, click ? float.Parse(words[1]) : 0, click ? float.Parse(words[2]) : 0);
		}
	}
}
