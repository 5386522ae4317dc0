// The host example: plays the Unity engine's part for the game's scripts. It builds each scene in
// code, as the engine would load it, runs the stand-in's frame loop at 60 frames to each second of
// game time and passes on what a player types, one command a line.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Holds no state of its own: every command works through the shared statics of Engine and Input,
/// so lines take effect in the order they are read.
/// </summary>
public static class Host
{
	/// <summary>
	/// One Engine.Step: wait 1 runs 60 of them, and each load, click, swipe frame and enter
	/// advances game time by this much.
	/// </summary>
	private const float Frame = 1f / 60f;
	// What follows each command: N a name, # a number.
	private static readonly Dictionary<string, string> Forms = new Dictionary<string, string>
	{
		{ "load", "N" }, { "wait", "#" }, { "click", "##" }, { "swipe", "####" }, { "move", "N###" }, { "enter", "NN" }, { "show", "N" }, { "gizmos", "" },
	};

	public static void Main()
	{
		// Scenes must be registered before the first load, since Engine.Load looks each name up
		// and, for one it lacks, prints a notice and keeps the current scene.
		RegisterScenes();
		Run("load MenuS_1");
		for (string line = Console.ReadLine(); line != null; line = Console.ReadLine())
			Run(line);
	}

	public static void RegisterScenes()
	{
		// Moved after Build, which leaves every wired child at the origin.
		Engine.RegisterScene("MenuS_1", () => Build<MenuManager>("MenuManager").unlckalllvls.transform.position = new Vector3(0.02f, -1f, 0));
		Engine.RegisterScene("BikeSelection", () => Build<BikeRotator>("BikeRotator"));
		Engine.RegisterScene("Loading", () => Build<Loading>("Loading"));
		Engine.RegisterScene("LevelComplete", () => Build<LevelComplete>("LevelComplete"));
		Engine.RegisterScene("LevelFailed", () => Build<LevelFailed>("LevelFailed"));
		Engine.RegisterScene("GameWin", () => Build<GameWin>("GameWin"));
		// Level1 to Level12 share one builder, so every race scene holds the same objects.
		for (int level = 1; level <= 12; level++)
			Engine.RegisterScene("Level" + level, BuildRace);
	}

	private static void BuildRace()
	{
		GameObject player = Build<BikeControl>("Motorbike").gameObject;
		player.tag = "Player";
		foreach (GameObject bike in new[] { player, new GameObject("Motorbike_AI_1"), new GameObject("Motorbike_AI_2") })
		{
			// The Collider is what the enter command hands to a trigger; the two AI bikes get Car
			// and Collider but no BikeControl.
			bike.AddComponent<Car>();
			bike.AddComponent<Collider>();
		}
		// Build leaves GameObject[] fields unset, so carObjects gets three empty slots here.
		Build<RaceManager>("RaceManager").carObjects = new GameObject[3];
		Build<CoinScript>("Coin_100");
		Build<CoinScript>("Coin_500");
		Build<DeadTrigger>("DeadTrigger");
		Build<CamRot>("MainCamera");
		Build<RearLookAt>("RearCamera");
		GizmoObject gizmo = Build<GizmoObject>("GizmoObject");
		// Set here because Build wires only textures, texts, objects, transforms and the two named
		// arrays.
		gizmo.GSize = 2;
		gizmo.GColor = new Color(1, 0, 0, 1);
	}

	// An object with the script, each public texture, text, object and transform field wired to a
	// child named after it, as the Inspector would; levels and locks get 12 entries each.
	private static T Build<T>(string name) where T : MonoBehaviour, new()
	{
		GameObject owner = new GameObject(name);
		T script = owner.AddComponent<T>();
		// Only public instance fields are wired; the rest keep their defaults.
		foreach (FieldInfo field in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance))
		{
			// Matched by name before type, giving twelve children named levels[0] to levels[11] or
			// locks[0] to locks[11], each with a GUITexture.
			if (field.Name == "levels" || field.Name == "locks")
				field.SetValue(script, Enumerable.Range(0, 12).Select(i => Child(owner, field.Name + "[" + i + "]").AddComponent<GUITexture>()).ToArray());
			else if (field.FieldType == typeof(GUITexture))
				field.SetValue(script, Child(owner, field.Name).AddComponent<GUITexture>());
			else if (field.FieldType == typeof(GUIText))
				field.SetValue(script, Child(owner, field.Name).AddComponent<GUIText>());
			else if (field.FieldType == typeof(GameObject))
				field.SetValue(script, Child(owner, field.Name));
			else if (field.FieldType == typeof(Transform))
				field.SetValue(script, Child(owner, field.Name).transform);
		}
		// Runs after the wiring so that the array children are reached too.
		foreach (GUITexture texture in owner.transform.GetComponentsInChildren<GUITexture>())
			texture.pixelInset = new Rect(0, 0, 128, 64);
		return script;
	}

	private static GameObject Child(GameObject owner, string name)
	{
		GameObject child = new GameObject(name);
		// The parent setter also adds the child to the parent's children list, which
		// GetComponentsInChildren and a destroy walk.
		child.transform.parent = owner.transform;
		return child;
	}

	public static void Run(string line)
	{
		string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		if (words.Length == 0)
			return;
		// Each form letter is one argument: click, with form ##, needs exactly three words.
		if (!Forms.TryGetValue(words[0], out string form) || words.Length != form.Length + 1)
		{
			Console.WriteLine("unknown command: " + line);
			return;
		}
		float[] n = new float[form.Length];
		for (int i = 0; i < form.Length; i++)
		{
			// The invariant culture reads 0.5 the same on every machine; 0,5 is a bad number.
			if (form[i] == '#' && !float.TryParse(words[i + 1], NumberStyles.Float, CultureInfo.InvariantCulture, out n[i]))
			{
				Console.WriteLine("bad number: " + line);
				return;
			}
		}
		switch (words[0])
		{
			case "load":
				// The scene changes at the end of a frame; the next is its first.
				Application.LoadLevel(words[1]);
				// The first step ends the old scene's frame and swaps in the new one; the second
				// awakens and starts the new scripts and runs their first Update.
				Engine.Step(Frame);
				Engine.Step(Frame);
				break;
			case "wait":
				// Rounded to whole frames: wait 0.1 runs 6, and wait 0.005 rounds 0.3 down to
				// none.
				for (int frame = 0; frame < Math.Round(n[0] / Frame); frame++)
					Engine.Step(Frame);
				break;
			case "click":
				Input.mousePosition = new Vector3(n[0], n[1], 0);
				// Down for exactly one frame, so GetMouseButtonDown is true in one Update only.
				Input.mouseButtonDown = true;
				Engine.Step(Frame);
				Input.mouseButtonDown = false;
				break;
			case "swipe":
				Touch(TouchPhase.Began, n[0], n[1]);
				Touch(TouchPhase.Moved, n[2], n[3]);
				Touch(TouchPhase.Ended, n[2], n[3]);
				// Cleared without a step, so the next frame sees no touch.
				Input.touches = new Touch[0];
				break;
			case "move":
				WithObject(words[1], o => o.transform.position = new Vector3(n[1], n[2], n[3]));
				break;
			case "enter":
				// The bike's first Collider goes to every script on the trigger; a missing name
				// prints a notice, and the frame still runs.
				WithObject(words[1], bike => WithObject(words[2], trigger => Engine.Send(trigger, "OnTriggerEnter", bike.GetComponent<Collider>())));
				Engine.Step(Frame);
				break;
			case "show":
				WithObject(words[1], Show);
				break;
			case "gizmos":
				// A copy, so handlers that add or remove objects do not break the loop.
				foreach (GameObject o in Engine.objects.ToArray())
					Engine.Send(o, "OnDrawGizmos");
				break;
		}
	}

	private static void Touch(TouchPhase phase, float x, float y)
	{
		Input.touches = new[] { new Touch { phase = phase, position = new Vector2(x, y) } };
		Engine.Step(Frame);
	}

	private static void WithObject(string name, Action<GameObject> act)
	{
		// Searches inactive objects too, unlike GameObject.Find.
		GameObject found = Engine.objects.FirstOrDefault(o => o.name == name);
		if (found == null)
			Console.WriteLine("no object named " + name);
		else
			act(found);
	}

	private static void Show(GameObject target)
	{
		Console.WriteLine(target.name + ": active " + target.activeInHierarchy + ", position " + target.transform.position + ", rotation " + target.transform.rotation.eulerAngles);
		GUIText text = target.GetComponent<GUIText>();
		if (text != null)
			Console.WriteLine("  text \"" + text.text + "\"");
		GUITexture texture = target.GetComponent<GUITexture>();
		if (texture != null)
			Console.WriteLine("  screen rect " + texture.GetScreenRect());
		foreach (MonoBehaviour script in target.GetComponents<MonoBehaviour>())
			foreach (FieldInfo field in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
				Console.WriteLine("  " + script.GetType().Name + "." + field.Name + " = " + Format(field.GetValue(script)));
	}

	private static string Format(object value)
	{
		// Unity objects print as their name, so a wired array shows as [levels[0], levels[1],
		// ...]; null prints as null.
		if (value is UnityEngine.Object unityObject)
			return unityObject.name;
		if (value is Array array)
			return "[" + string.Join(", ", array.Cast<object>().Select(Format)) + "]";
		return value == null ? "null" : Convert.ToString(value, CultureInfo.InvariantCulture);
	}
}
