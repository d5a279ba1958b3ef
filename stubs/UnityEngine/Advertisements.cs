// Stand-in for the Unity Ads service (UnityEngine.Advertisements), which is not rebuilt: no ad is
// shown; the viewer's outcome is the one the host's ad command set, finished unless told otherwise.
using System;

namespace UnityEngine.Advertisements
{
    public enum ShowResult
    {
        Failed,
        Skipped,
        Finished
    }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback { get; set; }
    }

    public static class Advertisement
    {
        static bool initialized;

        /// <summary>
        /// Not Unity Ads API: the outcome of the next ad shown, set by the host.
        /// </summary>
        public static ShowResult nextResult = ShowResult.Finished;

        public static bool isSupported => true;

        public static void Initialize(string gameId, bool testMode)
        {
            initialized = true;
        }

        public static bool IsReady(string placementId)
        {
            return initialized;
        }

        public static void Show(string placementId, ShowOptions options)
        {
            ShowResult result = nextResult;
            nextResult = ShowResult.Finished;
            options.resultCallback(result);
        }
    }
}
