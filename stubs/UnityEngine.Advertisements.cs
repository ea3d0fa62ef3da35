// Stand-in for Unity Ads (UnityEngine.Advertisements), an ad service: no ad is fetched or shown,
// the placement shown is printed and the viewer's result is handed back to the caller.
using System;

namespace UnityEngine.Advertisements
{
    public enum ShowResult { Failed, Skipped, Finished }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback;
    }

    public static class Advertisement
    {
        public static bool isInitialized;

        /// <summary>What the viewer does with the next ad shown; a test or the example may set another.</summary>
        public static ShowResult viewerResult = ShowResult.Finished;

        public static void Initialize(string gameId, bool testMode) => isInitialized = true;

        public static bool IsReady(string placementId) => isInitialized;

        public static void Show(string placementId, ShowOptions options)
        {
            Console.WriteLine("ad shown " + placementId);
            Console.WriteLine("ad result " + viewerResult);
            options.resultCallback(viewerResult);
        }

        /// <summary>The banner, shown in a strip over the game rather than full screen.</summary>
        public static class Banner
        {
            public static void Show(string placementId) => Console.WriteLine("banner shown " + placementId);
        }
    }
}
