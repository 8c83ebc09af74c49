// Stand-in for the ad networks, which are not rebuilt: only the members AddsHandler calls,
// each writing on the console what it requests, shows or destroys.
using System;

namespace GoogleMobileAds.Api
{
	public class InterstitialAd
	{
		string unit;

		public InterstitialAd (string unit)
		{
			this.unit = unit;
		}

		public void Request () => Console.WriteLine ("GoogleMobileAds: " + unit + " requested");

		public void Show () => Console.WriteLine ("GoogleMobileAds: " + unit + " shown");
	}

	public class BannerView
	{
		public void Show () => Console.WriteLine ("GoogleMobileAds: banner shown");

		public void Destroy () => Console.WriteLine ("GoogleMobileAds: banner destroyed");
	}
}

namespace ChartboostSDK
{
	public static class Chartboost
	{
		public static void Cache () => Console.WriteLine ("Chartboost: cached");

		public static void Show () => Console.WriteLine ("Chartboost: shown");
	}
}

namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
		public static void Show () => Console.WriteLine ("UnityAds: video shown");
	}
}

namespace AdColonyAds
{
	public static class AdColony
	{
		public static void ShowVideo () => Console.WriteLine ("AdColony: video shown");
	}
}
