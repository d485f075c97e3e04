// Stand-in for Unity Ads, an ad service that is not rebuilt here: only what unityad calls.
namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
		static bool initialized;

		public static void Initialize(string gameId, bool testMode) { initialized = true; }

		// An ad is ready once the SDK is initialized.
		public static bool IsReady() { return initialized; }

		public static void Show() { Debug.Log("Unity Ads shown"); }
	}
}
