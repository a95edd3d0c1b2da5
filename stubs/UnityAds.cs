// Stand-in for Unity Ads (UnityEngine.Advertisements): an ad service, not rebuilt. It initialises and
// never has an ad ready, so nothing is shown.
namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        public static bool isSupported => true;
        public static bool allowPrecache;
        public static void Initialize(string gameId, bool testMode) { }
        public static bool isReady(string zone) => false;
        public static void Show(string zone) { }
    }
}
