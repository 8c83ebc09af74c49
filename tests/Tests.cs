using System;
using System.IO;
using System.Reflection;
using AddsHandlerReference;
using UnityEngine;
using Xunit;

// One class: PlayerPrefs is one shared store, so these tests must not run at once.
public class Tests
{
	// Runs the calls and returns what the stand-ins wrote on the console.
	static string Output (Action calls)
	{
		StringWriter output = new StringWriter ();
		// The writer is not put back, so output keeps going to the last writer until the next
		// Output call replaces it.
		Console.SetOut (output);
		calls ();
		return output.ToString ();
	}

	[Fact]
	public void SplashResetsCountersAndRequestsTheWinInterstitial ()
	{
		// Seeding 2 shows that the splash resets CBGameOver to 0 rather than leaving it as it was.
		PlayerPrefs.SetInt ("CBGameOver", 2);
		Assert.Equal ("GoogleMobileAds: win requested\n", Output (() => Host.SendStart (new Now ())));
		Assert.Equal (0, PlayerPrefs.GetInt ("CBGameOver"));
		Assert.Equal (9999, PlayerPrefs.GetInt ("GlobalRetry"));
	}

	[Fact]
	public void AnimatorHashesStartFillsTheSharedKeys ()
	{
		Host.SendStart (new AnimatorHashes ());
		Assert.Equal (Array.ConvertAll (new[] { "Glide", "ForwardMotion", "Sprint", "RotationalCurve", "VerticalInput", "HorizontalInput", "Shoot" }, Animator.StringToHash),
			new[] { AnimatorHashes._glideParameter, AnimatorHashes.__forwardMotionParameter, AnimatorHashes._sprintParamerter, AnimatorHashes._rotationalCurve, AnimatorHashes._verticalInput, AnimatorHashes._horizontalInput, AnimatorHashes._shoot });
	}

	[Fact]
	public void ScreenNeverSleepsAndAnalyticsLogsTheScreen ()
	{
		AddsHandler.ScreenNeverSleep ();
		Assert.Equal (SleepTimeout.NeverSleep, Screen.sleepTimeout);
		Assert.Equal ("GoogleAnalytics: screen Level1\n", Output (() => AddsHandler.AnalyticsCalls ("Level1")));
	}

	[Fact]
	public void FirstWinShowsChartboostAndVideoOnceUntilTheSplash ()
	{
		Action win = AddsHandler.GameWinShowChartBoost;
		// The combined delegate runs GameWinShowChartBoost and then GameWinNextAdds on each call.
		win += AddsHandler.GameWinNextAdds;
		AddsCalling.SplasAds ();
		Assert.Equal ("Chartboost: shown\nUnityAds: video shown\n", Output (win));
		// A second win prints nothing until SplasAds runs again.
		Assert.Equal ("", Output (win));
		AddsCalling.SplasAds ();
		Assert.NotEqual ("", Output (win));
	}

	[Fact]
	public void EveryThirdWinShowsChartboostOthersTheInterstitialWhenAdColonyIsOn ()
	{
		AddsCalling.SplasAds ();
		// With the AdColony key unset the first call prints nothing; after setting it, the next
		// call shows the interstitial and the one after shows Chartboost.
		Assert.Equal ("", Output (AddsHandler.GameWinAddCircle));
		PlayerPrefs.SetInt ("AdColony", 1);
		Assert.Equal ("GoogleMobileAds: win shown\n", Output (AddsHandler.GameWinAddCircle));
		Assert.Equal ("Chartboost: shown\n", Output (AddsHandler.GameWinAddCircle));
		Assert.Equal (0, PlayerPrefs.GetInt ("CBGameOver"));
	}

	[Fact]
	public void GameOverCyclesAcuAndPauseTogglesItsFlag ()
	{
		// Three calls must leave ACU at 1, then 2, then back to 0.
		foreach (int next in new[] { 1, 2, 0 }) {
			AddsHandler.gameOverUpdate2 ();
			Assert.Equal (next, PlayerPrefs.GetInt ("ACU"));
		}
		// addFlag is private, so it is read by reflection; the test asks only that two pause calls
		// leave it with different values.
		FieldInfo flag = typeof (AddsHandler).GetField ("addFlag", BindingFlags.Static | BindingFlags.NonPublic);
		AddsHandler.GamePauseAddsCircle ();
		object once = flag.GetValue (null);
		AddsHandler.GamePauseAddsCircle ();
		Assert.NotEqual (once, flag.GetValue (null));
	}

	[Fact]
	public void AdCallsReachTheirNetworks ()
	{
		Assert.Equal ("UnityAds: video shown\nChartboost: cached\nGoogleMobileAds: banner shown\n", Output (AddsHandler.MainMenuAddsSetup));
		Assert.Equal ("Chartboost: cached\nChartboost: shown\n", Output (AddsHandler.LevelSelectionAddsSetup));
		Assert.Equal ("GoogleMobileAds: out shown\nGoogleMobileAds: out requested\n", Output (AddsHandler.updateOnplay1));
		Assert.Equal (Output (AddsHandler.updateOnplay1), Output (AddsHandler.gameRestartUpdate1));
		// The cast is needed so that + combines the two method groups into one delegate.
		Assert.Equal ("GoogleMobileAds: banner destroyed\nAdColony: video shown\n", Output ((Action) AddsHandler.DestroyBannerAdd + AddsHandler.ShowAddColony));
	}
}
