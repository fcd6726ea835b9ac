// Stand-in for the Unity engine's player loop (not Unity's code, and not part of its API): the
// little that a host needs to drive the game's scripts. It holds the scene, runs frames, passes a
// tap, a held pointer, a key or a trigger to the scripts, and writes what reaches the player.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		public const float frameTime = 0.02f;

		// Every line that reaches the player: Debug.Log, level loads, URLs, quits and sounds.
		public static Action<string> output = Console.WriteLine;
		public static string levelRequested;
		public static bool quitRequested;
		public static int loadedLevel;

		public static readonly List<GameObject> objects = new List<GameObject> ();
		internal static readonly List<Routine> routines = new List<Routine> ();
		internal static double clock;
		internal static bool tapped;
		internal static bool pointerDown;
		internal static Vector3 pointer;
		internal static KeyCode? keyDown;

		internal class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator steps;
			public double resumeAt;
		}

		public static void NewScene ()
		{
			objects.Clear ();
			routines.Clear ();
			GUI.drawn.Clear ();
			GUI.drawnAt.Clear ();
			clock = 0;
			levelRequested = null;
			quitRequested = false;
		}

		// One frame: Start where due, Update, coroutines, then one GUI pass.
		public static void Frame ()
		{
			Time.deltaTime = frameTime * Time.timeScale;
			clock += Time.deltaTime;
			foreach (MonoBehaviour script in Running ()) {
				if (!script.started) {
					script.started = true;
					Call (script, "Start");
				}
			}
			foreach (MonoBehaviour script in Running ().Where (s => s.started)) {
				Call (script, "Update");
			}
			foreach (Routine routine in routines.ToList ()) {
				if (!routine.owner.gameObject.activeInHierarchy || !objects.Contains (routine.owner.gameObject)) {
					routines.Remove (routine);
				} else if (clock >= routine.resumeAt - 1e-4 && !Step (routine)) {
					routines.Remove (routine);
				}
			}
			GUI.drawn.Clear ();
			GUI.drawnAt.Clear ();
			foreach (MonoBehaviour script in Running ().Where (s => s.started)) {
				GUI.matrix = Matrix4x4.identity;
				GUI.enabled = true;
				Call (script, "OnGUI");
			}
			tapped = false;
			keyDown = null;
		}

		public static void Run (float seconds)
		{
			for (float run = 0f; run < seconds - frameTime / 2; run += frameTime) {
				Frame ();
			}
		}

		// x and y are screen pixels from the top left, as the GUI counts them.
		public static void Tap (float x, float y)
		{
			pointer = new Vector3 (x, y, 0f);
			tapped = true;
			pointerDown = true;
			Frame ();
			pointerDown = false;
		}

		public static void Hold (float x, float y, float seconds)
		{
			pointer = new Vector3 (x, y, 0f);
			pointerDown = true;
			Run (seconds);
			pointerDown = false;
			Frame ();
		}

		public static void Key (KeyCode key)
		{
			keyDown = key;
			Frame ();
		}

		public static void Trigger (GameObject target, Collider other)
		{
			foreach (MonoBehaviour script in target.components.OfType<MonoBehaviour> ().ToList ()) {
				if (script.enabled && target.activeInHierarchy) {
					Call (script, "OnTriggerEnter", other);
				}
			}
		}

		static List<MonoBehaviour> Running ()
		{
			return objects.Where (o => o.activeInHierarchy).SelectMany (o => o.components.OfType<MonoBehaviour> ()).Where (s => s.enabled).ToList ();
		}

		// Runs a routine to its next yield; false once it has ended.
		internal static bool Step (Routine routine)
		{
			try {
				if (!routine.steps.MoveNext ()) {
					return false;
				}
			} catch (Exception e) {
				Report (routine.owner, "coroutine", e);
				return false;
			}
			WaitForSeconds wait = routine.steps.Current as WaitForSeconds;
			routine.resumeAt = clock + (wait != null ? wait.seconds : 0f);
			return true;
		}

		// Calls a script's method by name, as the engine sends a message; an exception is logged
		// and the frame goes on.
		public static object Call (MonoBehaviour script, string method, params object[] arguments)
		{
			MethodInfo found = script.GetType ().GetMethod (method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (found == null) {
				return null;
			}
			try {
				return found.Invoke (script, arguments);
			} catch (TargetInvocationException e) {
				Report (script, method, e.InnerException);
				return null;
			}
		}

		static void Report (MonoBehaviour script, string method, Exception e)
		{
			output (e.GetType ().Name + " in " + script.GetType ().Name + "." + method + ": " + e.Message);
		}
	}
}
