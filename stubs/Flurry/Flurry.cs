// Stand-in for the Flurry analytics SDK for Unity (namespace FlurrySDK): records each event (with its
// parameters, if any) in Events and the user id, writes each event to the game's log, and sends nothing.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace FlurrySDK
{
    public static class Flurry
    {
        public static readonly List<string> Events = new List<string>();
        public static readonly List<KeyValuePair<string, IDictionary<string, string>>> EventsWithParameters =
            new List<KeyValuePair<string, IDictionary<string, string>>>();

        public static string UserId { get; private set; }

        public static void LogEvent(string eventId)
        {
            Events.Add(eventId);
            Debug.Log("Flurry event: " + eventId);
        }

        public static void LogEvent(string eventId, IDictionary<string, string> parameters)
        {
            Events.Add(eventId);
            EventsWithParameters.Add(new KeyValuePair<string, IDictionary<string, string>>(eventId, parameters));
            Debug.Log("Flurry event: " + eventId + " " + string.Join(", ", parameters.Select(p => p.Key + "=" + p.Value)));
        }

        public static void SetUserId(string userId)
        {
            UserId = userId;
        }
    }
}
