using AddsHandlerReference;

public static class AddsCalling
{
	// The splash re-arms the stored preferences and requests the interstitial that wins show.
	public static void SplasAds ()
	{
		AddsHandler.SetSplashPreferences ();
		AddsHandler.CacheInterstitalAdds ();
	}
}
