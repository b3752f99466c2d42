/*
 * Drives levels through Play's helpers and checks the menu page after a fail, the parking count,
 * the time-out and saving an unlock.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// The rules that play rests on, where a fault would hide.
/// </summary>
public class Rules : Play {
	/// <summary>
	/// The levels sit on both sides of each page boundary: 12 and 13, 24 and 25.
	/// </summary>
	[Theory]
	[InlineData(12, "Menu1")]
	[InlineData(13, "Menu2")]
	[InlineData(24, "Menu2")]
	[InlineData(25, "Menu3")]
	public void MenuAfterAFailOpensThePageOfTheLevel (int level, string page) {
		Drive(level);
		Enter("Wall");
		Press("Menu");
		Assert.Equal("scene " + page, Scene);
	}

	[Fact]
	public void ACornerLeftStartsTheCountAgainFromZero () {
		Drive(1);
		Park();
		Engine.Wait(3);
		Engine.Exit(Car, Engine.Find("ParkLd"));
		// Re-entering restarts the count, so 3 seconds later there is still no win and 1.2 more
		// pass it.
		Enter("ParkLd");
		Engine.Wait(3);
		Assert.False(Win.WINOK);
		Engine.Wait(1.2f);
		Assert.True(Win.WINOK);
	}

	[Fact]
	public void TimeRunsOutOnlyBelowOneSecondAndOnlyOnce () {
		Drive(1);
		Engine.Wait(18.8f);
		Assert.DoesNotContain("vibrate", Said);
		Assert.False(Shows("Retry"));
		Engine.Wait(0.2f);
		// The extra 2 seconds show the time-out signals come only once, in order.
		Engine.Wait(2);
		Assert.Equal(new[] { "vibrate", "sound TimeUp", "animation Over" }, Said[5..]);
	}

	[Fact]
	public void AFailedLevelIsNotWon () {
		Drive(1);
		Engine.Wait(20);
		Park();
		Engine.Wait(5);
		Assert.False(Win.WINOK);
		Assert.Equal(0, PlayerPrefs.GetInt("level2go", 0));
	}

	[Fact]
	public void AnUnlockSetInALevelIsSavedBeforeItIsReadBack () {
		Drive(1);
		LoadStage.level13go = 1;
		// One frame must pass for the unlock to reach PlayerPrefs.
		Engine.Frame();
		Assert.Equal(1, LoadStage.level13go);
		Assert.Equal(1, PlayerPrefs.GetInt("level13go", 0));
	}
}
