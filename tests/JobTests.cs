/*
 * Drives each scene script through the simulated engine that GameTest provides. Start builds the
 * named scripts and returns them in the order named. Engine.Tap, Hold, Key, Frame and Run feed in
 * input and time, and Host.Enter fires a trigger with a given tag. Results are read from the
 * output log of calls, the GUI.drawn list, PlayerPrefs, Engine's requested level and quit flag,
 * and the scripts' static fields. Loads is used as a tap that must request the named level. Many
 * flags are static and outlive a Start, so some tests set them first.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// One test a job of jobs.md, through the scripts as the start puts them in a scene.
public class JobTests : GameTest
{
	[Fact]
	public void Newmenu_PlayLoadsCarSelector_MoreAndShareOpenStorePages ()
	{
		Start ("newmenu");
		// These two buttons only open store pages. The exact three-entry check below also proves
		// that neither of them requests a level.
		Engine.Tap (234f, 561f);
		Engine.Tap (234f, 689f);
		Loads ("car_selector", 233f, 432f);
		Assert.Equal (new[] {
			"OpenURL https://play.google.com/store/apps/developer?id=Demo+Developer",
			"OpenURL https://play.google.com/store/apps/details?id=com.example.roadgame",
			"LoadLevel car_selector"
		}, output);
	}

	[Fact]
	public void CarSelector_PicksTheCar_AndTheRaceShowsIt ()
	{
		car_selector selector = (car_selector)Start ("car_selector") [0];
		// carid is static and starts at 1. The right-hand tap selects car 0 and the left-hand tap
		// selects car 1, and each switches which entry of models is active.
		Assert.Equal (1, car_selector.carid);
		Engine.Tap (934f, 464f);
		Assert.Equal (0, car_selector.carid);
		Assert.True (selector.models [0].activeSelf);
		Assert.False (selector.models [1].activeSelf);
		Engine.Tap (114f, 464f);
		Assert.Equal (1, car_selector.carid);
		Assert.True (selector.models [1].activeSelf);
		// The left-hand button at the bottom goes back to new_menu, and the right-hand one goes on
		// to map_selector.
		Loads ("new_menu", 119f, 704f);
		Loads ("map_selector", 889f, 704f);

		// Both race scripts read the static carid when built. With carid 1, arrays hides cars[0]
		// and arraiscopy shows car[1], and the checks after resetting carid to 0 expect the
		// reverse.
		var race = Start ("arrays", "arraiscopy");
		Assert.False (((arrays)race [0]).cars [0].activeSelf);
		Assert.True (((arraiscopy)race [1]).car [1].activeSelf);
		// Set before the second Start because carid is static and is read when the race scripts
		// are built.
		car_selector.carid = 0;
		race = Start ("arrays", "arraiscopy");
		Assert.True (((arrays)race [0]).cars [0].activeSelf);
		Assert.False (((arraiscopy)race [1]).car [1].activeSelf);
	}

	[Fact]
	public void MapLevel_PicksTheMap_AndRacesOnIt ()
	{
		Start ("map_level");
		// With no map picked, the Go button loads GamePlay1.
		Loads ("GamePlay1", 904f, 718f);
		Engine.Tap (954f, 414f);
		Assert.True (map_level.map);
		Assert.Contains ("texture mapone", GUI.drawn);
		// Once map is set by the right-hand tap, the same Go button loads Rumunia instead.
		Loads ("Rumunia", 904f, 718f);
		Engine.Tap (84f, 414f);
		Assert.Contains ("texture maptwo", GUI.drawn);
		// Picking the second map with the left-hand tap sends Go back to GamePlay1.
		Loads ("GamePlay1", 904f, 718f);
		Loads ("car_selector", 130f, 718f);
	}

	[Fact]
	public void Secondscene_EachCarButtonSetsCaridAndLoadsTheRace ()
	{
		Start ("secondscene");
		// A 2x2 grid indexed by car number: 0 top-left, 1 top-right, 2 bottom-left, 3
		// bottom-right.
		float[][] buttons = { new[] { 275f, 199f }, new[] { 778f, 199f }, new[] { 275f, 625f }, new[] { 778f, 625f } };
		for (int car = 0; car < 4; car++) {
			// Each button both loads GamePlay1 and stores its own index in the static carid.
			Loads ("GamePlay1", buttons [car] [0], buttons [car] [1]);
			Assert.Equal (car, secondscene.carid);
		}
	}

	[Fact]
	public void Mainmenu_PlaySwitchesToTheRace_MoreAndShareOpenUrls_EscapeQuits ()
	{
		mainmenu menu = (mainmenu)Start ("mainmenu") [0];
		Assert.False (menu.cube.activeSelf);
		Engine.Tap (192f, 687f);
		Engine.Tap (532f, 687f);
		// Debug.Log lines are filtered out because the menu also logs through Debug.Log. Each link
		// button plays buttonSound before it opens its page.
		Assert.Equal (new[] {
			"PlayOneShot buttonSound",
			"OpenURL https://play.google.com/store/apps/developer?id=Sample%20Developer&hl=en",
			"PlayOneShot buttonSound",
			"OpenURL https://play.google.com/store/apps/details?id=com.example.heist"
		}, output.Where (l => !l.StartsWith ("Debug.Log")));
		Engine.Tap (855f, 680f);
		// The play tap alone is not checked. After one frame the race objects are active, the
		// audience objects are off and the menu draws nothing.
		Engine.Frame ();
		Assert.False (mainmenu.menuGui_Hide);
		Assert.True (menu.cube.activeSelf && menu.camera2nd.activeSelf && menu.enablePlayer_script.activeSelf);
		Assert.False (menu.audience1.activeSelf || menu.audience6.activeSelf);
		Assert.Empty (GUI.drawn);
		Engine.Key (KeyCode.Escape);
		Assert.True (Engine.quitRequested);
	}

	[Fact]
	public void StyAndRate_PlayRateAndBack ()
	{
		Start ("sty");
		Loads ("A", 300f, 300f);
		Loads ("rateseen", 600f, 300f);
		Start ("rate");
		Loads ("1st", 375f, 145f);
	}

	[Fact]
	public void LevelSelectionScript_ShowsUnlockedLevels_AndLoadsTheChosenOne ()
	{
		// Button index is level minus one, so index 0 is level 1, which is shown unlocked with no
		// PlayerPrefs set.
		LevelSelection_Script menu = (LevelSelection_Script)Start ("LevelSelection_Script") [0];
		Assert.True (menu.UnLockedButton [0].activeSelf);
		Assert.False (menu.LockedButton [0].activeSelf);
		Assert.False (menu.UnLockedButton [2].activeSelf);
		PlayerPrefs.SetInt ("Level3", 1);
		// The lock state is read from PlayerPrefs per frame, so a key set after Start shows up
		// after one Frame. Level 4 stays locked.
		Engine.Frame ();
		Assert.True (menu.UnLockedButton [2].activeSelf);
		Assert.False (menu.LockedButton [2].activeSelf);
		Assert.False (menu.UnLockedButton [3].activeSelf);

		menu.Level_Selection3 ();
		// The selected level is stored zero-based: level 3 is stored as 2. The level is loaded
		// before the button sound plays.
		Assert.Equal (2, PlayerPrefs.GetInt ("SelectLevel"));
		Assert.Equal (new[] { "LoadLevel GamePlay3", "PlayOneShot buttonSound" }, output);
		menu.Back ();
		Assert.Equal ("mainmenu", Engine.levelRequested);
	}

	[Fact]
	public void LevelsSelection_EachButtonLoadsItsLevel ()
	{
		Start ("Levels_Selection");
		// As after playing level 3: level 1 still opens.
		PlayerPrefs.SetInt ("SelectLevel", 2);
		// Buttons sit four to a row, with columns 150 apart and rows 200 apart starting at y 256.
		// For example, level 6 has index 5, which gives column 5 % 4 = 1 (x 320) and row 5 / 4 = 1
		// (y 456). Level 9 has index 8, which gives x 170 and y 656.
		float[] columns = { 170f, 320f, 470f, 620f };
		for (int level = 1; level <= 9; level++) {
			Loads ("GamePlay" + level, columns [(level - 1) % 4], 256f + 200f * ((level - 1) / 4));
		}
		Loads ("mainmenu", 770f, 656f);
	}

	[Fact]
	public void TimerAndTimAL_CountDown_ThenReleaseTheRivals ()
	{
		// The enemyAI= argument puts an object carrying SmartAICar2_3 into timAL's enemyAI array.
		// Index 1 is timAL because of the order of the names.
		timAL rivals = (timAL)Start ("timer", "timAL", "enemyAI=SmartAICar2_3") [1];
		GameObject rival = rivals.enemyAI [0];
		// The countdown labels appear at 1.5 s (3), 2.5 s (2) and 3.5 s (1), then GO!! at 4.1 s.
		// The rival's AI stays disabled and its body stays constrained until it is checked again
		// at 5.1 s.
		Engine.Run (1.5f);
		Assert.Contains ("label 3", GUI.drawn);
		Assert.False (rival.GetComponent<SmartAICar2_3> ().enabled);
		Assert.NotEqual (RigidbodyConstraints.None, rival.rigidbody.constraints);
		Engine.Run (1f);
		Assert.Contains ("label 2", GUI.drawn);
		Engine.Run (1f);
		Assert.Contains ("label 1", GUI.drawn);
		// off stays false through the numbers and turns true, along with start, only at GO!!.
		Assert.False (timer.off);
		Engine.Run (0.6f);
		Assert.Contains ("label GO!!", GUI.drawn);
		Assert.True (timer.off && timer.start);
		Engine.Run (1f);
		Assert.True (rival.GetComponent<SmartAICar2_3> ().enabled);
		Assert.Equal (RigidbodyConstraints.None, rival.rigidbody.constraints);
	}

	[Fact]
	public void Bttons_DriveTheCar_AndHideWhilePaused ()
	{
		// gamePaused is static and may be left true by another test, and the buttons are hidden
		// while it is true.
		pause.gamePaused = false;
		VehicleControl car = (VehicleControl)Start ("bttons", "VehicleControl") [1];
		// Holding the right-hand button for one second brings speed into 25 to 31 and moves the
		// car past z 3. The static accel is back to 0 once the hold ends.
		Engine.Hold (915f, 635f, 1f);
		Assert.InRange (car.speed, 25f, 31f);
		Assert.True (car.transform.position.z > 3f);
		Assert.Equal (0f, VehicleControl.accel);
		// Holding the left-hand button for half a second brakes the speed down to 10 to 20.
		Engine.Hold (115f, 635f, 0.5f);
		Assert.InRange (car.speed, 10f, 20f);
		pause.gamePaused = true;
		// While paused, the speed button is not drawn, so the hold leaves accel at 0.
		Engine.Hold (915f, 635f, 0.5f);
		Assert.DoesNotContain ("button speed", GUI.drawn);
		Assert.Equal (0f, VehicleControl.accel);
	}

	[Fact]
	public void PauseAndCamerapop_PauseResumeRestartAndMenu ()
	{
		Start ("pause");
		// The top-right button pauses the game: it shows the interstitial, sets timeScale to 0 and
		// draws the main panel.
		Engine.Tap (944f, 130f);
		Assert.Contains ("Debug.Log HZInterstitialAd.show ", output);
		Assert.True (pause.gamePaused);
		Assert.Equal (0f, Time.timeScale);
		Assert.Contains ("texture main", GUI.drawn);
		Engine.Tap (512f, 309f);
		Assert.False (pause.gamePaused);
		Assert.Equal (1f, Time.timeScale);
		Engine.Tap (944f, 130f);
		// Leaving for Rumunia from the pause panel restores timeScale to 1, so the next level does
		// not start frozen.
		Loads ("Rumunia", 512f, 449f);
		Assert.Equal (1f, Time.timeScale);

		Start ("camerapop");
		// camerapop uses the same pause point and sets the static pop. Its panel buttons load
		// GamePlay1 at y 449 and new_menu at y 589.
		Engine.Tap (944f, 130f);
		Assert.True (camerapop.pop);
		Loads ("GamePlay1", 512f, 449f);
		Engine.Tap (944f, 130f);
		Loads ("new_menu", 512f, 589f);
	}

	[Fact]
	public void CopynewbAndFinalpop_ThirdLapEndsTheRace ()
	{
		var scripts = Start ("copynewb", "finalpop");
		// Only the lowercase "player" tag counts here. The first two entries log lap counts 1 and
		// 2 without finishing the race.
		Host.Enter (scripts, "player");
		Host.Enter (scripts, "player");
		Engine.Run (0.1f);
		Assert.False (copynewb.finish);
		// The third entry sets finish. After a frame, time is frozen, the game-over panel is drawn
		// and the interstitial is logged once.
		Host.Enter (scripts, "player");
		Engine.Run (0.1f);
		Assert.Equal (0f, Time.timeScale);
		Assert.Contains ("texture gameover", GUI.drawn);
		Assert.Equal (new[] { "Debug.Log laps count=1", "Debug.Log laps count=2", "Debug.Log interstitial YOUR_AD_UNIT_ID" }, output);
		Loads ("new_menu", 512f, 524f);
		Loads ("Rumunia", 512f, 374f);
		Assert.Equal (1f, Time.timeScale);
	}

	[Fact]
	public void NewBehaviourScript2AndCopyfinalpop_SecondLapEndsTheRace ()
	{
		var scripts = Start ("NewBehaviourScript2", "copyfinalpop");
		// NewBehaviourScript2 completes on the second entry, so one lap less than copynewb, and
		// its panel logs exactly one interstitial.
		Host.Enter (scripts, "player");
		Engine.Frame ();
		Assert.False (NewBehaviourScript2.complete);
		Host.Enter (scripts, "player");
		Engine.Run (0.1f);
		Assert.Equal (0f, Time.timeScale);
		Assert.Equal (1, output.Count (l => l.StartsWith ("Debug.Log interstitial")));
		Loads ("new_menu", 512f, 499f);
		Loads ("GamePlay1", 512f, 374f);
	}

	[Fact]
	public void WayfinishAndWaynnot_ShowPositionSpeedAndLeader ()
	{
		pause.gamePaused = false;
		var scripts = Start ("wayfinish", "waynnot", "maincar=VehicleControl");
		wayfinish hud = (wayfinish)scripts [0];
		// The target cube555[1] is at z 100 and eneme at z 50. Moving PoliceCar444 to 90, 20 and
		// then -10 is expected to show places 1/3, 2/3 and 3/3.
		hud.cube555 [1].transform.position = new Vector3 (0f, 0f, 100f);
		hud.eneme.transform.position = new Vector3 (0f, 0f, 50f);
		VehicleControl car = hud.maincar.GetComponent<VehicleControl> ();
		// The car is disabled so that the speed set here stays fixed. 87.9 is shown as the label
		// "87".
		car.enabled = false;
		car.speed = 87.9f;
		string[] shown = { "label 1/3", "label 2/3", "label 3/3" };
		float[] police = { 90f, 20f, -10f };
		for (int place = 0; place < 3; place++) {
			hud.PoliceCar444.transform.position = new Vector3 (0f, 0f, police [place]);
			Engine.Run (0.04f);
			Assert.Equal (shown [place], GUI.drawn.Single (d => d.Contains ("/3")));
			Assert.Contains ("label 87", GUI.drawn);
			Assert.Contains ("label KM/H", GUI.drawn);
		}

		waynnot leader = (waynnot)scripts [1];
		Assert.DoesNotContain ("label player", GUI.drawn);
		// waynnot draws "player" once PlayerAICar, at z 50, and cube555[0], at z 100, are in
		// place.
		leader.cube555 [0].transform.position = new Vector3 (0f, 0f, 100f);
		leader.PlayerAICar.transform.position = new Vector3 (0f, 0f, 50f);
		Engine.Frame ();
		Assert.Contains ("label player", GUI.drawn);

		pause.gamePaused = true;
		Engine.Frame ();
		// While paused, wayfinish draws nothing, so the leader label is the only draw left.
		Assert.Equal (new[] { "label player" }, GUI.drawn);
	}

	[Fact]
	public void Watpoints_DotProductFollowsTheHeading ()
	{
		watpoints check = (watpoints)Start ("watpoints") [0];
		// Compared to 3 decimal places. Turning the car 180 degrees about y flips the value from 1
		// to -1 after a frame.
		Assert.Equal (1f, check.dotProduct, 3);
		check.EnemyAICar3.transform.Rotate (0f, 180f, 0f);
		Engine.Frame ();
		Assert.Equal (-1f, check.dotProduct, 3);
	}

	[Fact]
	public void MissionSelection_BriefingThenGo ()
	{
		// These flags are static, so they are reset to get a known briefing.
		Mission_Selection.dialouge = false;
		GUI_Controller.pausehide_btn = false;
		ResetNew.resetbtn_hide = false;
		Mission_Selection briefing = (Mission_Selection)Start ("Mission_Selection", "selectorArr=SmartAICar2_3") [0];
		SmartAICar2_3 driver = briefing.selectorArr [0].GetComponent<SmartAICar2_3> ();
		Assert.False (driver.enabled);
		Assert.True (briefing.Enemy1.activeSelf);
		// After 5 s the dialogue is drawn and both enemies are hidden. The driver stays disabled
		// until Go is tapped.
		Engine.Run (5f);
		Assert.Contains ("texture startdialouge", GUI.drawn);
		Assert.False (briefing.Enemy1.activeSelf || briefing.Enemy2.activeSelf);
		// Go switches to policecamera3, hides cube, enables the driver, sets both static button
		// flags, writes Resethose and plays the go sound.
		Engine.Tap (557f, 457f);
		Assert.True (briefing.policecamera3.activeSelf);
		Assert.False (briefing.cube.activeSelf);
		Assert.True (driver.enabled && GUI_Controller.pausehide_btn && ResetNew.resetbtn_hide);
		Assert.Equal (1, PlayerPrefs.GetInt ("Resethose"));
		Assert.Contains ("PlayOneShot gobtn_sound", output);
		Engine.Frame ();
		Assert.DoesNotContain ("texture startdialouge", GUI.drawn);
	}

	[Fact]
	public void LevelHandlers_RetryReloadsTheLevel ()
	{
		// The retry button reloads the current level index, here 4, which is why Loads expects the
		// name "4".
		Engine.loadedLevel = 4;
		var scripts = Start ("LeveL_Handlers");
		// The flag alone draws nothing. The oops panel appears only after a "Player" trigger.
		LeveL_Handlers.failed_dialouge = true;
		Engine.Frame ();
		Assert.Empty (GUI.drawn);
		Host.Enter (scripts, "Player");
		Engine.Frame ();
		Assert.Contains ("texture oops_bg", GUI.drawn);
		Loads ("4", 520f, 650f);
		Assert.False (LeveL_Handlers.failed_dialouge);
		Assert.Equal (1, PlayerPrefs.GetInt ("StartGame"));
		Assert.Contains ("PlayOneShot retrysound", output);
	}

	[Fact]
	public void IceCream_ServedToTheBus_ThenCongratulationUnlocksTheNextLevel ()
	{
		// SelectLevel 2 stands for level 3, so finishing this run unlocks Level4.
		PlayerPrefs.SetInt ("SelectLevel", 2);
		var scripts = Start ("Serve_Icecream", "customer_Move1", "Congratulation");
		customer_Move1 customer = (customer_Move1)scripts [1];
		// With the bus at z 10 the customer walks toward it, and after one second it is somewhere
		// between z 1 and 4.
		customer.bus.position = new Vector3 (0f, 0f, 10f);
		Host.Enter (scripts, "Player");
		Engine.Run (1f);
		Assert.True (((Serve_Icecream)scripts [0]).icecream.activeSelf);
		Assert.InRange (customer.transform.position.z, 1f, 4f);
		Engine.Run (3f);
		// By 4 s the ice cream has been handed over: Ice_cream is inactive and the spawned object
		// is named icecream, with no clone suffix.
		Assert.False (customer.Ice_cream.gameObject.activeSelf);
		Assert.Equal ("icecream", customer.icecream.name);
		Engine.Run (2f);
		Assert.Contains ("Debug.Log HZInterstitialAd.show ", output);
		Assert.Contains ("texture congrats_bg", GUI.drawn);
		Engine.Tap (520f, 650f);
		// The next button sets enemyReturn, unlocks Level4, sends the customer back to z 0 and
		// removes the spawned ice cream.
		Engine.Frame ();
		Assert.True (Congratulation.enemyReturn);
		Assert.Equal (1, PlayerPrefs.GetInt ("Level4"));
		Assert.Equal (0f, customer.transform.position.z);
		Assert.DoesNotContain (customer.icecream, Engine.objects);
	}

	[Fact]
	public void EnemyBullet_FiresEveryHalfSecondWhileTheGunPlays ()
	{
		enemy_bullet gun = (enemy_bullet)Start ("enemy_bullet") [0];
		gun.transform.position = new Vector3 (1f, 2f, 3f);
		gun.mytransform.animation.Play ("ah_gunplay");
		// Two shots fall within 1.05 s while ah_gunplay plays. The bullets spawn at the gun's
		// height, y 2.
		Engine.Run (1.05f);
		var bullets = Engine.objects.Where (o => o.name == "ebullet(Clone)").ToList ();
		Assert.Equal (2, bullets.Count);
		Assert.Equal (2f, bullets [0].transform.position.y);
		gun.mytransform.animation.Play ("ah_idle");
		// The 0.6 s run lets any shot already pending go out before the count is taken. After
		// that, the idle clip adds none in a further second.
		Engine.Run (0.6f);
		int fired = Engine.objects.Count (o => o.name == "ebullet(Clone)");
		Engine.Run (1f);
		Assert.Equal (fired, Engine.objects.Count (o => o.name == "ebullet(Clone)"));
	}

	[Fact]
	public void RespawnCollider_PointComesBackAfter25Seconds ()
	{
		respawnCollider respawn = (respawnCollider)Start ("respawnCollider") [0];
		respawn.point3.SetActive (false);
		// The point stays off at 24.9 s and is back on by 25.1 s.
		Engine.Run (24.9f);
		Assert.False (respawn.point3.activeSelf);
		Engine.Run (0.2f);
		Assert.True (respawn.point3.activeSelf);
		// Collected again: a full 25 seconds once more.
		respawn.point3.SetActive (false);
		Engine.Run (1f);
		Assert.False (respawn.point3.activeSelf);
	}

	[Fact]
	public void TestUxman_TurnedHalfRound_ResetLogs ()
	{
		test_uxman man = (test_uxman)Start ("test_uxman") [0];
		// A quaternion z of magnitude 1 means the man is turned 180 degrees about z.
		Assert.Equal (1f, System.Math.Abs (man.transform.rotation.z), 3);
		Engine.Tap (964f, 414f);
		Assert.Contains ("Debug.Log change position", output);
	}

	[Fact]
	public void Gamefinish_CheckPointLogsGameOver ()
	{
		var scripts = Start ("gamefinish");
		Host.Enter (scripts, "Player");
		// A "Player" trigger logs nothing. Only a "checkPoint" trigger logs game over.
		Assert.Empty (output);
		Host.Enter (scripts, "checkPoint");
		Assert.Equal (new[] { "Debug.Log game over" }, output);
	}
}
