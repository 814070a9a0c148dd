// Stand-in for UnityEngine.Advertisements (Unity Ads): every placement is ready, and a shown ad is reported
// watched to the end (ShowResult.Finished) on the next frame.
using System;

namespace UnityEngine.Advertisements
{
    public enum ShowResult { Failed, Skipped, Finished }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback { get; set; }
    }

    public static class Advertisement
    {
        public static bool IsReady(string placementId) { return true; }

        public static void Show(string placementId, ShowOptions showOptions)
        {
            new AsyncOperation(() => showOptions?.resultCallback?.Invoke(ShowResult.Finished));
        }
    }
}
