// Stand-in for the myTracker SDK for Unity (namespace Mycom.Tracker.Unity): records the tracker id and
// each tracked event, writes each event to the game's log, and sends nothing. No attribution ever arrives, so the
// listener is only kept.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Mycom.Tracker.Unity
{
    public static class MyTracker
    {
        public static readonly List<KeyValuePair<string, IDictionary<string, string>>> Events =
            new List<KeyValuePair<string, IDictionary<string, string>>>();

        static string s_trackerId;
        static bool s_initialized;
        static Action<MyTrackerAttribution> s_attributionListener;

        public static bool IsDebugMode { get; set; }

        public static MyTrackerParams MyTrackerParams { get; } = new MyTrackerParams();

        public static void Create(string trackerId)
        {
            s_trackerId = trackerId;
        }

        public static void Init()
        {
            s_initialized = true;
        }

        public static void SetAttributionListener(Action<MyTrackerAttribution> listener)
        {
            s_attributionListener = listener;
        }

        public static void TrackEvent(string name, IDictionary<string, string> eventParams = null)
        {
            Events.Add(new KeyValuePair<string, IDictionary<string, string>>(name, eventParams));
            Debug.Log("myTracker event: " + name + (eventParams == null ? "" : " " + string.Join(", ", eventParams.Select(p => p.Key + "=" + p.Value))));
        }
    }

    public sealed class MyTrackerParams
    {
        public string CustomUserId { get; set; }
    }

    public sealed class MyTrackerAttribution
    {
        public string Deeplink { get; set; }
    }
}
