/*
 * Static helpers that show ads from several networks at game events, using PlayerPrefs keys as
 * stored counters and one-shot flags. SetSplashPreferences resets those keys, and the win handlers
 * then read and update them. Each interstitial and the banner is a single static object made when
 * the class loads and shared by every caller. Showing the "out" interstitial is always followed by
 * a new request for it.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using GoogleMobileAds.Api;
using ChartboostSDK;
using AdColonyAds;



namespace AddsHandlerReference
{
	public class AddsHandler : ScriptableObject {
	
		public AddsHandler()
		{
		}
			
		/// <summary>
		/// Flipped by GamePauseAddsCircle on each call.
		/// </summary>
		static private bool addFlag = true;
		
		static private InterstitialAd interstitial = new InterstitialAd ("win");
		static private InterstitialAd outInterstitial = new InterstitialAd ("out");
		static private BannerView banner = new BannerView ();
		
		public static void SetSplashPreferences ()
		{
			
			PlayerPrefs.SetInt ("LevelCB", 0);
			
			PlayerPrefs.SetInt ("CBGameOver", 0);
			PlayerPrefs.SetInt ("ACGameOver", 0);
			
			PlayerPrefs.SetInt ("AdColony", 0);
			
			
			PlayerPrefs.SetInt("GlobalRetry", 9999); 
			
			PlayerPrefs.SetInt("CB1STWIN", 1); 
			PlayerPrefs.SetInt("UnityAddOnWin", 1); 
		}
		public static void CacheInterstitalAdds ()
		{
			interstitial.Request ();
		}
		
		public static void CacheOutInterstitalAdds ()
		{
			outInterstitial.Request ();
		}
		
		public static void ShowInterstitial2nd ()
		{
			outInterstitial.Show ();
		}
		
		public static void ScreenNeverSleep ()
		{
			Screen.sleepTimeout = SleepTimeout.NeverSleep;
		}
		
		public static void ChacheChartBoost ()
		{
			Chartboost.Cache ();
		}
		
		public static void ShowBannerAdd ()
		{
			banner.Show ();
		}
		
		public static void DestroyBannerAdd ()
		{
			banner.Destroy ();
		}
		
		public static void ShowUnityAddVideo ()
		{
			Advertisement.Show ();
		}
		
		public static void ShowInterstitial ()
		{
			interstitial.Show ();
		}
		
		public static void ShowAddColony ()
		{
			AdColony.ShowVideo ();
		}
		
		public static void ShowChartBoost ()
		{
			Chartboost.Show ();
		}
		
		public static void LevelSelectionAddsSetup ()
		{
			// Caches before showing, so Chartboost is asked for an ad first.
			ChacheChartBoost ();
			ShowChartBoost ();
		}
		
		public static void MainMenuAddsSetup()
		{

			ShowUnityAddVideo();

			ChacheChartBoost();

			ShowBannerAdd ();

		}
		
		public static void GameWinShowChartBoost ()
		{
			// A default of 1 makes a missing key count as the first win; setting 0 stops this
			// until SetSplashPreferences runs again.
			if (PlayerPrefs.GetInt ("CB1STWIN", 1) == 1) {
			
				ShowChartBoost ();
				
				PlayerPrefs.SetInt ("CB1STWIN", 0);
				
			}
		}
		
		public static void GameWinNextAdds ()
		{
			// Same one-shot pattern as the Chartboost first win, for the Unity video.
			if (PlayerPrefs.GetInt("UnityAddOnWin",1) == 1) {
				
				ShowUnityAddVideo ();
				
				PlayerPrefs.SetInt("UnityAddOnWin",0);
				
			}		
		}
		
		public static void AnalyticsCalls (string _location)
		{
			GoogleAnalytics.instance.LogScreen (_location);
		}
		
		public static void GamePauseAddsCircle ()
		{
			if (addFlag) {
				
				addFlag = false;
				
			} else {
				addFlag = true;
			}
		}
		
		public static void GameWinAddCircle ()
		{
			
			// A missing key reads as 0. With a counter of 2, it becomes 3, resets to 0 and shows
			// Chartboost, so Chartboost shows on every third win. Other wins show the interstitial
			// only when "AdColony" is 1.
			PlayerPrefs.SetInt ("CBGameOver", PlayerPrefs.GetInt ("CBGameOver") + 1);
		
		    if (PlayerPrefs.GetInt ("CBGameOver") == 3) {
			
				PlayerPrefs.SetInt ("CBGameOver", 0);
				
				ShowChartBoost ();
				
			} else if (PlayerPrefs.GetInt ("AdColony") == 1) {
				ShowInterstitial();
			}
		}
		
		public static void updateOnplay1 ()
		{
			// Shows the loaded ad, then requests the next one for the following call.
			ShowInterstitial2nd ();
			CacheOutInterstitalAdds ();
			
		}
		
		public static void gameOverUpdate2 ()
		{
			// Cycles 0 to 1 to 2 to 0; any other stored value stays as it is.
			if (PlayerPrefs.GetInt ("ACU") == 0) {
				PlayerPrefs.SetInt ("ACU", 1);
			
			} else if (PlayerPrefs.GetInt ("ACU") == 1) {
				PlayerPrefs.SetInt ("ACU", 2);
			} else if (PlayerPrefs.GetInt ("ACU") == 2) {
				PlayerPrefs.SetInt ("ACU", 0);
			}
		}
		
		public static void gameRestartUpdate1 ()
		{
			ShowInterstitial2nd ();
			CacheOutInterstitalAdds ();
		}
		
	}
}
