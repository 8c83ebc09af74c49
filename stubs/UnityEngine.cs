// Stand-in for the Unity engine, which is not rebuilt: only the members these scripts call.
using System.Collections.Generic;
using System.IO.Hashing;
using System.Text;

namespace UnityEngine
{
	public class MonoBehaviour {}

	public class ScriptableObject {}

	// The running game's stored preferences, kept in memory.
	public static class PlayerPrefs
	{
		static Dictionary<string, int> store = new Dictionary<string, int> ();

		public static void SetInt (string key, int value) => store[key] = value;

		public static int GetInt (string key, int defaultValue = 0) => store.GetValueOrDefault (key, defaultValue);
	}

	public static class Screen
	{
		public static int sleepTimeout;
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
	}

	public class Animator
	{
		public static int StringToHash (string name) => (int) Crc32.HashToUInt32 (Encoding.UTF8.GetBytes (name));
	}
}

namespace UnityEngine.UI {}
