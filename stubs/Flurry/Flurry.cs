// Stand-in for the Flurry analytics SDK for Unity (namespace FlurrySDK): records each event in Events
// and sends nothing.
using System.Collections.Generic;

namespace FlurrySDK
{
    public static class Flurry
    {
        public static readonly List<string> Events = new List<string>();

        public static void LogEvent(string eventId)
        {
            Events.Add(eventId);
        }
    }
}
