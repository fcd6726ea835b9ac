/*
 * Checks the edge cases that the scene tests rely on: screen scaling, time scale, tied or
 * out-of-order race positions, tag matching, a one-shot interstitial and the customer's reach.
 * Each test first sets any static state it reads.
 */
using UnityEngine;
using Xunit;

// The rules and branches that the jobs rest on.
public class RuleTests : GameTest
{
	[Fact]
	public void Layouts_OnA2048x1536Screen_ScaleExceptRawPixelOnes ()
	{
		// newmenu's layout scales with the screen: at this resolution the car-selector tap moves
		// from (233, 432) to (466, 864). rate's button stays at raw pixel (375, 145).
		Screen.SetResolution (2048, 1536, true);
		Start ("newmenu");
		Engine.Tap (233f, 432f);
		Assert.Null (Engine.levelRequested);
		Loads ("car_selector", 466f, 864f);
		Start ("rate");
		Loads ("1st", 375f, 145f);
	}

	[Fact]
	public void Briefing_WaitsOnScaledTime_AndGoDoesNothingBeforeIt ()
	{
		Mission_Selection.dialouge = false;
		Mission_Selection briefing = (Mission_Selection)Start ("Mission_Selection", "selectorArr=SmartAICar2_3") [0];
		// Go before the dialogue has appeared does nothing.
		Engine.Tap (557f, 457f);
		Assert.False (briefing.policecamera3.activeSelf);
		// The briefing delay runs on scaled time: six seconds at scale 0 bring no dialogue, while
		// five seconds at scale 1 do.
		Time.timeScale = 0f;
		Engine.Run (6f);
		Assert.False (Mission_Selection.dialouge);
		Assert.True (briefing.Enemy1.activeSelf);
		Time.timeScale = 1f;
		Engine.Run (5f);
		Assert.True (Mission_Selection.dialouge);
	}

	[Fact]
	public void RacePosition_OutOfOrderOrTied_KeepsTheLastShown ()
	{
		pause.gamePaused = false;
		// These place values are static. Zeroing them means no place is drawn on the first frame.
		wayfinish.p1 = wayfinish.p2 = wayfinish.p3 = 0f;
		wayfinish hud = (wayfinish)Start ("wayfinish", "maincar=VehicleControl") [0];
		Engine.Frame ();
		Assert.DoesNotContain (GUI.drawn, d => d.Contains ("/3"));
		hud.cube555 [1].transform.position = new Vector3 (0f, 0f, 100f);
		hud.PoliceCar444.transform.position = new Vector3 (0f, 0f, 90f);
		hud.eneme.transform.position = new Vector3 (0f, 0f, 50f);
		Engine.Run (0.04f);
		Assert.Contains ("label 1/3", GUI.drawn);
		hud.PoliceCar444.transform.position = new Vector3 (0f, 0f, -10f);
		// Moving the police car behind, with PlayerAICar at z 80, still leaves 1/3 on screen.
		hud.PlayerAICar.transform.position = new Vector3 (0f, 0f, 80f);
		Engine.Run (0.04f);
		Assert.Contains ("label 1/3", GUI.drawn);
	}

	[Fact]
	public void Laps_FromAnotherTag_CountNone ()
	{
		var scripts = Start ("copynewb", "NewBehaviourScript2");
		for (int lap = 0; lap < 3; lap++) {
			// Capitalized "Player" matches neither lap counter, so no lap is counted and time
			// keeps running.
			Host.Enter (scripts, "Player");
		}
		Engine.Frame ();
		Assert.Equal (0, copynewb.count + NewBehaviourScript2.count);
		Assert.False (copynewb.finish || NewBehaviourScript2.complete);
		Assert.Equal (1f, Time.timeScale);
	}

	[Fact]
	public void Interstitial_ShowsOnlyWhileLoaded ()
	{
		GoogleMobileAdsDemoScript.RequestInterstitial ();
		// The second show logs nothing because the one requested interstitial has already been
		// shown.
		GoogleMobileAdsDemoScript.ShowInterstitial ();
		GoogleMobileAdsDemoScript.ShowInterstitial ();
		Assert.Equal (new[] { "Debug.Log interstitial YOUR_AD_UNIT_ID" }, output);
	}

	[Fact]
	public void Customer_FartherThan12AndAHalf_StandsStill ()
	{
		var scripts = Start ("Serve_Icecream", "customer_Move1", "Congratulation");
		customer_Move1 customer = (customer_Move1)scripts [1];
		// At z 20 the bus is out of the customer's reach, unlike the z 10 used in the job test, so
		// the customer stays at z 0 and keeps the ice cream.
		customer.bus.position = new Vector3 (0f, 0f, 20f);
		Host.Enter (scripts, "Player");
		Engine.Run (3f);
		Assert.Equal (0f, customer.transform.position.z);
		Assert.True (customer.Ice_cream.gameObject.activeSelf);
	}
}
