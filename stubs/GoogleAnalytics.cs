// Stand-in for the Google Analytics plug-in: writes each screen hit on the console.
using System;

public class GoogleAnalytics
{
	public static GoogleAnalytics instance = new GoogleAnalytics ();

	public void LogScreen (string title) => Console.WriteLine ("GoogleAnalytics: screen " + title);
}
