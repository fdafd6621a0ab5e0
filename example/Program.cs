// Plays the Unity engine's part: builds the one scene in code, then runs the commands typed on standard input.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;

public static class Program
{
	// The handler that each button's click calls on the character menu.
	static readonly Dictionary<string, string> Handlers = new() { ["ChangeButton"] = "Change_Button",
		["next_button"] = "NextButton", ["Previous_Button"] = "PreviousButton", ["back_button"] = "Backk_Button" };
	/// <summary>
	/// Build sets these and Run uses them: clicks go to menu's scripts, enter goes to player's, and
	/// the printed velocity comes from player's Rigidbody, so Build must run first.
	/// </summary>
	static GameObject menu, player;

	/// <summary>
	/// Registers each object in Engine.Scene, which Find, SendAll and Frame search; with shown
	/// false it starts hidden and Frame skips it.
	/// </summary>
	static GameObject Make(string name, bool shown = true)
	{
		var go = new GameObject(name) { activeSelf = shown };
		Engine.Scene.Add(go);
		return go;
	}

	// Adds the script, its GameObject fields set to new objects named after them, shown unless listed.
	static T Add<T>(GameObject go, params string[] hidden) where T : Component, new()
	{
		var script = go.AddComponent<T>();
		// Each public GameObject field of the script gets its own new object named after the
		// field, so Run and the tests reach it by that name; for example, Jumpinghero starts
		// hidden.
		foreach (var field in typeof(T).GetFields().Where(f => f.FieldType == typeof(GameObject)))
			field.SetValue(script, Make(field.Name, !hidden.Contains(field.Name)));
		return script;
	}

	/// <summary>
	/// Returns the first object with that name, or null when there is none; Run guards this with ?.
	/// </summary>
	public static GameObject Find(string name) => Engine.Scene.Find(go => go.name == name);

	public static void Build()
	{
		// Empties the scene and pending Invokes, zeroes the clock and restores timeScale, so each
		// Build starts clean.
		Engine.Clear();
		menu = Make("Menu");
		Add<characterselectionnew>(menu, "next_button", "Previous_Button", "back_button").Characters =
			new[] { Make("Characters0"), Make("Characters1", false), Make("Characters2", false) };
		player = Make("Player");
		player.AddComponent<Collider>();
		player.AddComponent<Rigidbody>();
		player.AddComponent<walking_manually>().thrust = 10;
		Add<bllodparticle>(player, "_2ndscene");
		Add<jumpingman>(player, "Jumpinghero");
		player.AddComponent<TrackBuilder>();
		player.AddComponent<playerpreeeeeef>();
		player.AddComponent<DontDeleteMe>();

		var game = Make("GameController");
		game.AddComponent<GameController>().Player = player.AddComponent<Player>();
		Add<destroyStartScene>(game);
		game.AddComponent<loadAd>().idolMenuVC = game.AddComponent<UIIdolMenuViewControllerOz>();
		game.AddComponent<uioff>().Ui = Make("Ui", false);
		game.AddComponent<uioff_22>().Ui = Make("Ui_22", false);
		game.AddComponent<uioff_33>().Ui = Make("Ui_33", false);

		// Every object gets Awake before any gets Start, hidden ones too, since Send ignores
		// activeSelf.
		Engine.SendAll("Awake");
		Engine.SendAll("Start");
	}

	// Runs one command, then prints the state; false after quit.
	public static bool Run(string line)
	{
		// Splits into at most two parts, so the argument keeps any inner spaces.
		var words = line.Trim().Split(' ', 2);
		var arg = words.Length > 1 ? words[1].Trim() : "";
		// The frame count is seconds over Step, rounded: wait 0.48 gives 24 frames of 0.02 s. A
		// non-number falls through to the usage line.
		if (words[0] == "wait" && float.TryParse(arg, NumberStyles.Float, CultureInfo.InvariantCulture, out var seconds))
			for (var frames = (int)Math.Round(seconds / Engine.Step); frames > 0; frames--) Engine.Frame();
		else if (words[0] == "click")
		{
			// A hidden button takes no click.
			if (Find(arg)?.activeSelf == true && Handlers.TryGetValue(arg, out var handler)) Engine.Send(menu, handler);
		}
		else if (words[0] == "enter")
			Engine.Send(player, "OnTriggerEnter", new GameObject(arg) { tag = arg }.AddComponent<Collider>());
		else if (words[0] == "quit")
			Engine.SendAll("OnApplicationQuit");
		else
			Console.WriteLine("commands: wait SECONDS | click BUTTON | enter TAG | quit");
		// The state is printed after every command, unknown ones too.
		Console.WriteLine("active: " + string.Join(" ", Engine.Scene.Where(go => go.activeSelf).Select(go => go.name)));
		Console.WriteLine($"timeScale: {Time.timeScale}  velocity: {player.GetComponent<Rigidbody>().velocity}");
		return words[0] != "quit";
	}

	static void Main()
	{
		Build();
		// End of input counts as quit, so OnApplicationQuit is still sent.
		while (Run(Console.ReadLine() ?? "quit")) { }
	}
}
