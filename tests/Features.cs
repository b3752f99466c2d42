/*
 * The tests drive the game through Engine alone: they load a scene, feed it clicks, keys, touches,
 * triggers or waits, then assert on the lines Engine wrote and on what Look reports. The helpers
 * Press, Said, Shows, Goes, Drive and Park are inherited from Play. A level counts as won five
 * seconds after parking, the point at which the count has passed 4.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// One test for each thing the game offers, each run in the scenes the player builds.
/// </summary>
public class Features : Play {
	[Fact]
	public void StartScreenOpensPageOneAndTheStoresAndQuits () {
		// The value is set to 0 first, so the assert proves the start screen sets it to -1.
		Screen.sleepTimeout = 0;
		Engine.Load("Start");
		Assert.Equal(-1, Screen.sleepTimeout);
		// Application.Quit only writes "quit" and sets Engine.quit, so START still runs afterwards
		// and loads Menu1.
		foreach (string name in new[] { "MoreGames", "TruckKing", "KnifeBoss", "CarKing", "Exit", "START" }) Press(name);
		Assert.Equal(new[] { "scene Start", "url https://play.google.com/store/apps/developer?id=Sample+Studio",
			"url market://details?id=com.example.TruckKing", "url market://details?id=com.example.KnifeBoss",
			"url market://details?id=com.example.CarKing", "quit", "scene Menu1" }, Said);
	}

	[Fact]
	public void PageOneShowsUnlockedLevelsAndOpensTheChosenOne () {
		Engine.Load("Menu1");
		Assert.True(Shows("1"));
		Assert.False(Shows("2") || Shows("Next"));
		// The unlocks are saved after the scene has loaded, and the test expects them to show
		// after one more frame.
		PlayerPrefs.SetInt("level12go", 1);
		PlayerPrefs.SetInt("level13go", 1);
		Engine.Frame();
		Assert.True(Shows("12") && Shows("Next"));
		Assert.False(Shows("11"));
		// With Test set, levels never unlocked, 2 and 11, are expected to show too.
		Engine.Find("Menu1").GetComponent<Menu1>().Test = true;
		Engine.Frame();
		Assert.True(Shows("2") && Shows("11"));
		Press("12");
		Assert.Equal(12, Menu1.levelgo);
		// One press of "12" passes through preload and on to Level12.
		Assert.Equal(new[] { "scene Menu1", "scene preload", "scene Level12" }, Said);
		Assert.Equal("scene Menu2", Goes("Menu1", "Next"));
		Assert.Equal("scene Start", Goes("Menu1", "Back"));
		Assert.Equal("scene Start", Goes("Menu1", "Main"));
	}

	[Fact]
	public void PageTwoShowsLevelsThirteenToTwentyFour () {
		PlayerPrefs.SetInt("level13go", 1);
		PlayerPrefs.SetInt("level24go", 1);
		Engine.Load("Menu2");
		Assert.True(Shows("13") && Shows("24"));
		Assert.False(Shows("14") || Shows("Next"));
		PlayerPrefs.SetInt("level25go", 1);
		Engine.Frame();
		Press("24");
		Assert.Equal(24, Menu1.levelgo);
		Assert.Equal("scene Level24", Scene);
		Assert.Equal("scene Menu3", Goes("Menu2", "Next"));
		Assert.Equal("scene Menu1", Goes("Menu2", "Back"));
		Assert.Equal("scene Start", Goes("Menu2", "Main"));
	}

	[Fact]
	public void PageThreeShowsLevelsTwentyFiveToThirtySix () {
		PlayerPrefs.SetInt("level25go", 1);
		PlayerPrefs.SetInt("level36go", 1);
		Engine.Load("Menu3");
		Assert.True(Shows("25") && Shows("36"));
		// "?" stays hidden until level37go is set, which Win does only when level 36 is won.
		Assert.False(Shows("26") || Shows("?"));
		PlayerPrefs.SetInt("level37go", 1);
		Engine.Frame();
		Assert.True(Shows("?"));
		Press("36");
		Assert.Equal(36, Menu1.levelgo);
		Assert.Equal("scene Level36", Scene);
		Assert.Equal("scene Menu2", Goes("Menu3", "Back"));
		Assert.Equal("scene Start", Goes("Menu3", "Main"));
	}

	[Fact]
	public void AnUnlockOutlivesARestart () {
		Drive(1);
		Park();
		// Five seconds of parking lets Win unlock level 2 before the restart.
		Engine.Wait(5);
		Restart();
		Engine.Load("Menu1");
		Assert.True(Shows("2"));
	}

	[Fact]
	public void PreloadOpensTheChosenLevel () {
		Menu1.levelgo = 7;
		Engine.Load("preload");
		Assert.Equal(new[] { "scene preload", "scene Level7" }, Said);
	}

	[Fact]
	public void TheCarIsFrozenUntilTheCountIsOver () {
		Engine.Load("Level1");
		// Engine.Wait rounds 3.9 s to 195 frames of 0.02 s. The car is still frozen then and is
		// free 10 frames later.
		Engine.Wait(3.9f);
		Assert.Contains("box One 300,140 200x200", Engine.Look());
		Assert.True(Car.rigidbody.isKinematic);
		Assert.Equal(new[] { "scene Level1", "sound Beep", "sound Beep", "sound Go" }, Said);
		Engine.Wait(0.2f);
		Assert.False(Car.rigidbody.isKinematic);
	}

	[Fact]
	public void RunningOutOfTimeFailsTheLevel () {
		// The doubled screen is what puts the TimeUp button at 700,92 instead of 300,-4 on
		// 800x480.
		Screen.width = 1600;
		Screen.height = 960;
		Drive(1);
		Engine.Wait(6.5f);
		Assert.Contains("text Timer \"13\"", Engine.Look());
		Engine.Wait(14);
		Assert.Equal(new[] { "vibrate", "sound TimeUp", "animation Over" }, Said.Skip(5));
		Assert.Contains("button \"\" 700,92 200x200 TimeUp", Engine.Look());
		Assert.True(Car.rigidbody.isKinematic);
		Assert.True(Shows("Retry") && Shows("Menu"));
	}

	[Fact]
	public void HittingTheWallFailsTheLevel () {
		Drive(1);
		Enter("Wall");
		Assert.Equal(new[] { "vibrate", "particles Car", "animation CarAn", "sound Crash", "animation Over" }, Said.Skip(5));
		Assert.True(Car.rigidbody.isKinematic);
		Assert.True(Shows("Retry") && Shows("Menu"));
	}

	[Fact]
	public void AllFourCornersShowTheParkingCount () {
		Drive(1);
		Park();
		Assert.True(Logged("Good"));
		Assert.Contains("guitexture Count Count0", Engine.Look());
		Engine.Wait(2.1f);
		Assert.Contains("guitexture Count Count2", Engine.Look());
		Engine.Exit(Car, Engine.Find("ParkRd"));
		Assert.DoesNotContain(Engine.Look(), line => line.StartsWith("guitexture Count"));
	}

	[Fact]
	public void ParkingLongEnoughWinsAndUnlocksTheNextLevel () {
		Drive(36);
		Park();
		Engine.Wait(5);
		Assert.True(Win.WINOK);
		// The timer text a second after the win must still be the same, so the clock stops on a
		// win.
		string timer = Engine.Look().Single(line => line.StartsWith("text Timer"));
		Engine.Wait(1);
		Assert.Contains(timer, Engine.Look());
		Assert.True(Car.rigidbody.isKinematic);
		Assert.True(Shows("Retry") && Shows("Menu"));
		// Winning level 36 writes the flag for level 37.
		Assert.Equal(1, PlayerPrefs.GetInt("level37go", 0));
	}

	[Fact]
	public void RetryPlaysTheSameLevelAgain () {
		Drive(5);
		Park();
		Engine.Wait(5);
		Press("Retry");
		Assert.Equal(new[] { "scene preload", "scene Level5" }, Said.Where(line => line.StartsWith("scene")).Skip(2));
	}

	[Fact]
	public void TheExitDialogAsksBeforeLeaving () {
		Engine.Load("Level1");
		Engine.Key(KeyCode.Escape);
		Assert.Contains("window \"Do You Want To Exit?\" 180,267.5 313x195.5", Engine.Look());
		Press("No");
		Assert.False(Shows("No"));
		Press("Back");
		Press("Yes");
		Assert.Equal("scene Start", Scene);
	}

	[Fact]
	public void TheCameraButtonTurnsOnTheNextCamera () {
		Engine.Load("Level1");
		foreach (string camera in new[] { "Camera2", "Camera3", "Camera4", "Camera1" }) {
			Press("Camera");
			// 0.04 s is two frames.
			Engine.Wait(0.04f);
			Assert.Equal(camera, Engine.Look().Single(line => line.StartsWith("camera") && line.Contains(" on ")).Split(' ')[1]);
		}
	}

	[Fact]
	public void TheBrakeButtonStopsTheCar () {
		Drive(1);
		Car.rigidbody.velocity = new Vector3(3, 0, 1);
		// 300,300 lies outside the brake's 20..100 by 380..460 rectangle, so the velocity stays.
		// 60,420 lies inside it and zeroes x and z.
		Engine.TouchDown(300, 300);
		Assert.Equal(3, Car.rigidbody.velocity.x);
		Engine.TouchDown(60, 420);
		Assert.Equal(0, Car.rigidbody.velocity.x);
		Assert.Equal(0, Car.rigidbody.velocity.z);
	}

	[Fact]
	public void TheCarAnimatesAtItsSpeedAndTheCameraShakes () {
		Engine.Load("Level1");
		Car.GetComponent<CarAnFast>().Speeds = 2;
		// 0.1 s is five frames.
		Engine.Wait(0.1f);
		Assert.Equal(2, Car.GetComponent<Animation>()["CarAn"].speed);
		Assert.Contains("camera Camera1 on 6", Engine.Look());
		Assert.Contains("camera Camera2 off 0", Engine.Look());
	}

	[Fact]
	public void MoreGamesOpensFiveStorePages () {
		Engine.Load("MoreGame");
		// "Menu" is pressed last and leads back to Start.
		foreach (string skin in new[] { "Box", "Crocodile", "SmashFruit", "BoxRandom", "BallMaze", "Menu" }) Press(skin);
		Assert.Equal(new[] { "scene MoreGame", "url market://details?id=www.example.box",
			"url market://details?id=com.example.crocodile", "url market://details?id=com.example.smashfruit",
			"url market://details?id=www.example.boxRandom", "url market://details?id=com.example.BallMaze", "scene Start" }, Said);
	}
}
