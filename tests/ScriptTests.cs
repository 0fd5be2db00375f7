/*
 * Checks each script by what the stub engine prints. The constructor gives every test a freshly
 * built scene, with Awake and Start already run. Console output is captured from that point on,
 * and the tests read it back as lines or as fragments.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// The stand-in's state is global: one class, so the tests run one at a time.
public class ScriptTests {
	readonly StringWriter output = new StringWriter();

	public ScriptTests (){
		// The object list is static. Without clearing it, Find would return the previous test's
		// active objects first.
		GameObject.all.Clear();
		// One test switches to Android, and so does Program.Main. Resetting the platform keeps the
		// Escape behaviour from carrying over between tests.
		Application.platform = RuntimePlatform.LinuxPlayer;
		Console.SetOut(output);
		Program.Scene();
	}

	/// <summary>
	/// Empty entries are dropped, so a scene that printed nothing gives an empty array.
	/// </summary>
	string[] Lines () => output.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries);

	/// <summary>
	/// A text matches only if it ends a printed line and directly follows ": " on that line.
	/// </summary>
	void Shows (params string[] texts){ foreach (string t in texts) Assert.Contains(": " + t + "\n", output.ToString()); }

	[Fact]
	public void  InterstitialIsShownOnce (){
		Program.Frame(null, null);
		Program.Frame(null, null);
		// Two frames must still give exactly one interstitial line, so the ad is shown only once.
		Assert.Single(Lines(), "Interstitial shown: " + AdmobInterstitial.InterUnit_Id);
	}

	[Fact]
	public void  CreditsCloseOnEscapeAndOnClick (){
		GameObject panel = GameObject.Find("Credits");
		Program.Frame("escape", null);
		// One frame with Escape must both hide the panel and clear the menu flag.
		Assert.False(panel.active || all_buttns_of_mainmenu.creditOn);
		panel.active = all_buttns_of_mainmenu.creditOn = true;
		panel.Call("OnMouseUp");
		Assert.False(panel.active || all_buttns_of_mainmenu.creditOn);
	}

	[Fact]
	public void  OnlyAMovingTouchDragsSideways (){
		Transform t = GameObject.Find("Background").transform;
		Program.Frame(null, null);
		// A drag of (10, 0) that is not in the Moved phase must leave the background where it was.
		Program.Frame(null, null, new Touch { phase = TouchPhase.Stationary, deltaPosition = new Vector2(10, 0) });
		Assert.Equal(0f, t.position.x);
		Program.Frame(null, null, new Touch { phase = TouchPhase.Moved, deltaPosition = new Vector2(10, 0) });
		// The comparison allows four decimal places.
		Assert.Equal(-1f, t.position.x, 4);
	}

	[Fact]
	public void  OnlyANewBallPlaysTheGrillSound (){
		Program.Hit("Wall");
		Assert.Empty(Lines());
		Program.Hit("NewBall");
		Assert.Equal(new[] { "PlayOneShot: grill", "Log: PLAYED" }, Lines());
	}

	[Fact]
	public void  BallIsPlacedOnStart (){
		Transform t = GameObject.Find("Ball").transform;
		Assert.Equal(new Vector3(36.4071f, 95.12143f, -14.07231f), t.position);
		Assert.Equal(new Vector3(0, 180, -20), t.eulerAngles);
	}

	[Fact]
	public void  MoreGamesOpensTheClickedGameAndLeavesOnEscapeOnAndroidOnly (){
		// With the banner inactive, its OnGUI is skipped, so every drawn line and opened link
		// comes from the more-games list.
		GameObject.Find("Banner").active = false;
		Program.Frame("escape", new Vector2(700, 280));
		Shows("title", "bowling", "Bowling", "Ten pins.", "racing", "Racing", "Three laps.", "Download", "market://racing");
		Assert.Single(Lines(), l => l.StartsWith("OpenURL"));
		// On the default LinuxPlayer platform, Escape must not load a level.
		Assert.DoesNotContain(Lines(), l => l.StartsWith("LoadLevel"));
		Application.platform = RuntimePlatform.Android;
		Program.Frame("escape", null);
		Shows("mainmenu 1");
	}

	[Fact]
	public void  BannerShowsTheFirstGameAndLogsItsClick (){
		GameObject.Find("MoreGames").active = false;
		Program.Frame(null, new Vector2(700, 70));
		Shows("bowling", "Bowling", "Ten pins.", "Download", "Clicked the button with text");
	}
}
