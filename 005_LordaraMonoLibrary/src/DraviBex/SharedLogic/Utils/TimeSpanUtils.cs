/*
 * Formats TimeSpans as short countdown strings. One form shows seconds; the other shows only the
 * two largest units, with labels taken from a TimerContainer or the defaults D, H and M.
 */
using System;
using DraviBex.SharedLogic.Entities;

namespace DraviBex.SharedLogic.Utils
{
    public static class TimeSpanUtils
    {
        public static string ToPrettyStringWithSeconds(this TimeSpan timeToRefill)
        {
            // Hours is the hour component only, not including days. For example, 1h5m3s gives
            // "1:05:03" and 4m7s gives "04:07".
            if (timeToRefill.Hours > 0)
            {
                return String.Format("{0}:{1:D2}:{2:D2}", timeToRefill.Hours, timeToRefill.Minutes, timeToRefill.Seconds);
            }

            return String.Format("{0:D2}:{1:D2}", timeToRefill.Minutes, timeToRefill.Seconds);
        }


        public static string ToDaysPrettyString(this TimeSpan timeToRefill, TimerContainer timerContainer = null)
        {
            bool isNotTimerSettingsNull = timerContainer != null; 
            string day = isNotTimerSettingsNull ? timerContainer.Day : "D"; 
            string hour = isNotTimerSettingsNull ? timerContainer.Hour : "H";
            string minute = isNotTimerSettingsNull ? timerContainer.Minute : "M";

            // Once days are present, minutes are dropped: 2 days 3 hours gives "2D:3H", and 2 days
            // 0 hours gives "2D".
            if (timeToRefill.Days > 0)
            {
                if (timeToRefill.Hours == 0)
                {
                    return $"{timeToRefill.Days}{day}";
                }
                return $"{timeToRefill.Days}{day}:{timeToRefill.Hours}{hour}";
            }
            
            // Seconds are dropped here: 1h30m gives "1H:30M".
            if (timeToRefill.Hours > 0)
            {
                if (timeToRefill.Minutes == 0)
                {
                    return $"{timeToRefill.Hours}{hour}";
                }
                return $"{timeToRefill.Hours}{hour}:{timeToRefill.Minutes}{minute}";
            }

            if (timeToRefill.Minutes > 0)
            {
                return $"{timeToRefill.Minutes}{minute}";
            }

            // Anything under a whole minute, including zero or a negative span, is shown as one
            // minute.
            return $"{1}{minute}";
        }
    }
}
