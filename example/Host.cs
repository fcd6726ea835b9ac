// The start: a short console host that does the engine's host part. It puts the named scripts into
// a new scene, fills the fields that a scene would fill with blank placeholders, runs frames and
// passes the player's input, read from standard input, to the scripts.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Host
{
	const string usage = "usage: dotnet run --project example -- SCRIPT [SCRIPT...] [FIELD=SCRIPT...]\n"
		+ "then lines: tap X Y | hold X Y SECONDS | key NAME | wait SECONDS | call METHOD | enter TAG | look";

	static void Main (string[] args)
	{
		if (args.Length == 0) {
			Console.WriteLine (usage);
			return;
		}
		Screen.SetResolution (1024, 768, true);
		List<MonoBehaviour> scripts = Build (args);
		Engine.Frame ();
		string line;
		while (Engine.levelRequested == null && !Engine.quitRequested && (line = Console.ReadLine ()) != null) {
			try {
				Command (scripts, line.Split (' ', StringSplitOptions.RemoveEmptyEntries));
			} catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException || e is ArgumentException) {
				Console.WriteLine ("cannot read: " + line);
			}
		}
		if (Engine.levelRequested != null || Engine.quitRequested) {
			Console.WriteLine ("(the scene is gone: the run ends)");
		}
	}

	static void Command (List<MonoBehaviour> scripts, string[] words)
	{
		switch (words.Length > 0 ? words [0] : string.Empty) {
		case "tap":
			Engine.Tap (Number (words [1]), Number (words [2]));
			break;
		case "hold":
			Engine.Hold (Number (words [1]), Number (words [2]), Number (words [3]));
			break;
		case "key":
			Engine.Key (Enum.Parse<KeyCode> (words [1]));
			break;
		case "wait":
			Engine.Run (Number (words [1]));
			break;
		case "call":
			Engine.Call (scripts.First (s => s.GetType ().GetMethod (words [1]) != null), words [1]);
			Engine.Frame ();
			break;
		case "enter":
			Enter (scripts, words [1]);
			Engine.Frame ();
			break;
		case "look":
			for (int i = 0; i < GUI.drawn.Count; i++) {
				Rect at = GUI.drawnAt [i];
				Console.WriteLine ("  " + GUI.drawn [i] + " at " + (int)at.x + "," + (int)at.y + " " + (int)at.width + "x" + (int)at.height);
			}
			break;
		default:
			Console.WriteLine (usage);
			break;
		}
	}

	static float Number (string word)
	{
		return float.Parse (word, CultureInfo.InvariantCulture);
	}

	// A collider with that tag and name enters every script's trigger.
	public static void Enter (List<MonoBehaviour> scripts, string tag)
	{
		GameObject other = new GameObject (tag);
		other.tag = tag;
		Collider collider = other.AddComponent<Collider> ();
		foreach (MonoBehaviour script in scripts) {
			Engine.Trigger (script.gameObject, collider);
		}
	}

	// A new scene with each named script on an object of its own; FIELD=SCRIPT also puts that
	// script on the objects made for that field. The objects wake once their fields are filled.
	public static List<MonoBehaviour> Build (params string[] args)
	{
		Engine.NewScene ();
		Dictionary<string, string> options = args.Where (a => a.Contains ('=')).ToDictionary (a => a.Split ('=') [0], a => a.Split ('=') [1]);
		List<MonoBehaviour> scripts = args.Where (a => !a.Contains ('=')).Select (a => AddScript (NewObject (a), a, options)).ToList ();
		foreach (MonoBehaviour script in scripts) {
			script.gameObject.SetActive (true);
		}
		return scripts;
	}

	static MonoBehaviour AddScript (GameObject holder, string name, Dictionary<string, string> options)
	{
		Type type = typeof(MonoBehaviour).Assembly.GetType (name);
		if (type == null) {
			throw new ArgumentException ("no script named " + name);
		}
		holder.SetActive (false);
		MonoBehaviour script = (MonoBehaviour)holder.AddComponent (type);
		foreach (FieldInfo field in type.GetFields (BindingFlags.Public | BindingFlags.Instance)) {
			string on;
			options.TryGetValue (field.Name, out on);
			Type kind = field.FieldType;
			if (kind == typeof(Texture)) {
				field.SetValue (script, new Texture { name = field.Name });
			} else if (kind == typeof(AudioClip)) {
				field.SetValue (script, new AudioClip { name = field.Name });
			} else if (kind == typeof(GUIStyle)) {
				field.SetValue (script, new GUIStyle { name = field.Name });
			} else if (kind == typeof(GameObject)) {
				field.SetValue (script, FieldObject (field.Name, on));
			} else if (kind == typeof(Transform)) {
				field.SetValue (script, FieldObject (field.Name, on).transform);
			} else if (kind == typeof(GameObject[])) {
				field.SetValue (script, Enumerable.Range (1, 8).Select (i => FieldObject (field.Name + i, on)).ToArray ());
			}
		}
		return script;
	}

	static GameObject FieldObject (string name, string script)
	{
		GameObject made = NewObject (name);
		if (script != null) {
			AddScript (made, script, new Dictionary<string, string> ()).gameObject.SetActive (true);
		}
		return made;
	}

	// An object as a scene holds one: with a sound source, an animation, a body and a collider.
	static GameObject NewObject (string name)
	{
		GameObject made = new GameObject (name);
		made.AddComponent<AudioSource> ();
		made.AddComponent<Animation> ();
		made.AddComponent<Rigidbody> ();
		made.AddComponent<Collider> ();
		return made;
	}
}
