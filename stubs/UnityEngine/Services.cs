// Stand-in for the Unity engine (not Unity's code): levels, preferences, time, input, the log and
// the handheld spinner, as far as the game's scripts call them. What reaches the player is
// written to Engine.output; preferences are kept in memory.
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Application
	{
		public static int loadedLevel { get { return Engine.loadedLevel; } }

		// Only records the request: the code after the call still runs, and the host loads after
		// the frame.
		public static void LoadLevel (string name)
		{
			Engine.levelRequested = name;
			Engine.output ("LoadLevel " + name);
		}

		public static void LoadLevel (int index)
		{
			LoadLevel (index.ToString ());
		}

		public static void OpenURL (string url)
		{
			Engine.output ("OpenURL " + url);
		}

		public static void Quit ()
		{
			Engine.quitRequested = true;
			Engine.output ("Quit");
		}
	}

	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> ints = new Dictionary<string, int> ();

		public static int GetInt (string key)
		{
			int value;
			return ints.TryGetValue (key, out value) ? value : 0;
		}

		public static void SetInt (string key, int value)
		{
			ints [key] = value;
		}

		public static void DeleteAll ()
		{
			ints.Clear ();
		}
	}

	public static class Debug
	{
		public static void Log (object message)
		{
			Engine.output ("Debug.Log " + message);
		}
	}

	// Scaled time: timeScale 0 holds deltaTime and every wait.
	public static class Time
	{
		public static float timeScale = 1f;
		public static float deltaTime { get; internal set; }
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds (float seconds)
		{
			this.seconds = seconds;
		}
	}

	public enum KeyCode
	{
		Escape = 27
	}

	public static class Input
	{
		public static bool GetKeyDown (KeyCode key)
		{
			return Engine.keyDown == key;
		}
	}

	public enum AndroidActivityIndicatorStyle
	{
		Large = 0
	}

	// No device here: the spinner is never shown.
	public static class Handheld
	{
		public static void SetActivityIndicatorStyle (AndroidActivityIndicatorStyle style)
		{
		}

		public static void StartActivityIndicator ()
		{
		}
	}
}

namespace UnityEngine.UI
{
}
