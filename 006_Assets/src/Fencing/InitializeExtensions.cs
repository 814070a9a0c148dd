/*
 * Keeps first-run and once-only bookkeeping in PlayerPrefs, where the mere presence of a key marks
 * an event as already logged. CheckExistingProgress creates the once keys ahead of time for a
 * player who already has a PlayerId, so those one-time events are not sent again. LogEventOnce and
 * LogCydaRioerStartingPoint send an event only while its key is absent, and SessionStartOrEnd
 * alternates between storing a session start and returning it.
 */
using FlurrySDK;
using DraviBex.Log;
using DraviBex.Utils;
using UnityEngine;

namespace Fencing
{
    public static class InitializeExtensions
    {
        public const string PlayerFirstRunOnce = "PlayerFirstRunOnce";
        public const string CheckServerConnectionCompletedOnce = "CheckServerConnectionCompletedOnce";
        public const string InitPlayerStateOnce = "InitPlayerStateOnce";
        public const string GameServiceInitializeOnce = "GameServiceInitializeOnce";
        public const string GameCenterInitializeOnce = "GameCenterInitializeOnce";
        public const string PlayerIdOnce = "PlayerIdOnce";
        public const string PrivacyPolicyOnce = "PrivacyPolicyOnce";
        
        public static void CheckExistingProgress()
        {
            // PlayerId defaults to -1 when absent, so only a stored positive id counts as existing
            // progress; PlayerFirstRunOnce is not among the keys set here, so it is still logged
            // once below.
            if (PlayerPrefsCached.GetInt("PlayerId", -1) > 0)
            {
                PlayerPrefs.SetInt(InitializeExtensions.CheckServerConnectionCompletedOnce, 0);
                PlayerPrefs.SetInt(InitializeExtensions.InitPlayerStateOnce, 0);
                PlayerPrefs.SetInt(InitializeExtensions.GameServiceInitializeOnce, 0);
                PlayerPrefs.SetInt(InitializeExtensions.GameCenterInitializeOnce, 0);
                PlayerPrefs.SetInt(InitializeExtensions.PlayerIdOnce, 0);
                PlayerPrefs.SetInt(InitializeExtensions.PrivacyPolicyOnce, 0);
                PlayerPrefs.Save();
            }
            
            LogCydaRioerStartingPoint(InitializeExtensions.PlayerFirstRunOnce);
        }
        
        /// <summary>
        /// The stored 0 is never read; HasKey alone decides, so each name is logged at most once
        /// until its key is removed.
        /// </summary>
        public static void LogEventOnce(this IFencingStats fencing, string eventName)
        {
            if (!PlayerPrefs.HasKey(eventName))
            {
                fencing.LogCustomEvent(eventName);
                PlayerPrefs.SetInt(eventName, 0);
                PlayerPrefs.Save();
            }
        }

        /// <summary>
        /// Toggles on the StartSession key: the first call stores timeNow's ticks and returns null,
        /// the next returns that time as a boxed DateTime and deletes the key. Called at time A and
        /// then B, it returns null, then A.
        /// </summary>
        public static object SessionStartOrEnd(this System.DateTime timeNow)
        {
            bool hasKey = PlayerPrefs.HasKey("StartSession");
            System.DateTime start = new System.DateTime();
            if (hasKey)
            {
                string startTicks = PlayerPrefs.GetString("StartSession");
                // A stored value that is not a valid long makes Convert.ToInt64 throw.
                start = new System.DateTime(System.Convert.ToInt64(startTicks));
                PlayerPrefs.DeleteKey("StartSession");
        
            }
            else
            {
                PlayerPrefs.SetString("StartSession", timeNow.Ticks.ToString());
            }

            PlayerPrefs.Save();
            return hasKey ? (object)start : null;
        }
        
        private static void LogCydaRioerStartingPoint(string eventName)
        {
            if (!PlayerPrefs.HasKey(eventName))
            {
                Flurry.LogEvent(eventName);
                PlayerPrefs.SetInt(eventName, 0);
                PlayerPrefs.Save();
            }
        }
    }
}
