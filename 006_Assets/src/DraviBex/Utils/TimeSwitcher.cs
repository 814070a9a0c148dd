using System.Collections.Generic;
using UnityEngine;

namespace DraviBex.Utils
{
    // Each part of the game that slows or stops time (the pause, a tutorial hint, a debug freeze, ...) sets its
    // own scale; the game's Time.timeScale is their product, so one part's resume does not undo another's stop.
    public static class TimeSwitcher
    {
        public enum TimeType
        {
            Type1,
            UI,
            TutorialTimer,
            DebugFreeze,
        }

        private static readonly Dictionary<TimeType, float> Scales = new Dictionary<TimeType, float>();

        // Without a scale a type takes its own: DebugFreeze stops time, the others run it.
        public static void SetTimescale(TimeType type)
        {
            SetTimescale(type, type == TimeType.DebugFreeze ? 0f : 1f);
        }

        public static void SetTimescale(TimeType type, float scale)
        {
            Scales[type] = scale;
            var product = 1f;
            foreach (var value in Scales.Values)
                product *= value;
            Time.timeScale = product;
        }
    }
}
