// The start: does Unity's part, then calls AddsHandler as a game's scripts do.
using System.Reflection;
using AddsHandlerReference;
using UnityEngine;

Host.SendStart (new Now ());
Host.SendStart (new AnimatorHashes ());

AddsHandler.MainMenuAddsSetup ();
AddsHandler.AnalyticsCalls ("MainMenu");
for (int win = 0; win < 3; win++) {
	AddsHandler.GameWinShowChartBoost ();
	AddsHandler.GameWinNextAdds ();
	AddsHandler.GameWinAddCircle ();
}
AddsHandler.gameOverUpdate2 ();

public static class Host
{
	// As Unity does, calls the script's Start by name.
	public static void SendStart (MonoBehaviour script)
	{
		script.GetType ().GetMethod ("Start", BindingFlags.Instance | BindingFlags.NonPublic).Invoke (script, null);
	}
}
