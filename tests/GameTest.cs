using System.Collections.Generic;
using UnityEngine;
using Xunit;

// The game's statics and the engine stand-in's are shared: one test at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

public abstract class GameTest
{
	protected readonly List<string> output = new List<string> ();

	protected GameTest ()
	{
		Engine.output = output.Add;
		Engine.loadedLevel = 0;
		PlayerPrefs.DeleteAll ();
		Time.timeScale = 1f;
		Screen.SetResolution (1024, 768, true);
	}

	// The scene as the start builds it, after its first frame.
	protected static List<MonoBehaviour> Start (params string[] args)
	{
		List<MonoBehaviour> scripts = Host.Build (args);
		Engine.Frame ();
		return scripts;
	}

	protected static void Loads (string level, float x, float y)
	{
		Engine.levelRequested = null;
		Engine.Tap (x, y);
		Assert.Equal (level, Engine.levelRequested);
	}
}
