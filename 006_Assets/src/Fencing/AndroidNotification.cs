using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;

namespace Fencing
{
    /// <summary>
    /// Local push notifications as the device keeps them: the schedule outlives the game (it is saved in
    /// PlayerPrefs), and notifications are delivered only while they are enabled (the game is in the background).
    /// The one delivered last is the one that brought the player back (GetCallbackId). The device shows them;
    /// nothing is posted here.
    /// </summary>
    public class AndroidNotification : INotifications
    {
        private const string ScheduleKey = "ScheduledNotifications";
        private const string EnabledSinceKey = "NotificationsEnabledSince";
        private const string CallbackIdKey = "NotificationCallbackId";

        private readonly List<PendingNotification> _scheduled;

        public AndroidNotification()
        {
            _scheduled = LoadSchedule();
        }

        public void SendNotification(int id, string text, long secondsDelay)
        {
            _scheduled.RemoveAll(x => x.Id == id);
            _scheduled.Add(new PendingNotification { Id = id, Text = text, Time = DateTime.Now.AddSeconds(secondsDelay) });
            SaveNotifications();
        }

        public void ClearNotifications()
        {
            _scheduled.Clear();
            SaveNotifications();
        }

        public void SaveNotifications()
        {
            PlayerPrefs.SetString(ScheduleKey, string.Join("\n", _scheduled.Select(x =>
                x.Id + "\t" + x.Time.Ticks + "\t" + Uri.EscapeDataString(x.Text ?? ""))));
            PlayerPrefs.Save();
        }

        public PendingNotification[] GetScheduledNotifications()
        {
            return _scheduled.ToArray();
        }

        // Enabled when the game goes to the background; when it comes back, the notifications that came due
        // in between were delivered, and the last of them is the one the player came back from.
        public void SetNotificationsEnabled(bool isEnabled)
        {
            if (isEnabled)
            {
                PlayerPrefs.DeleteKey(CallbackIdKey);
                PlayerPrefs.SetString(EnabledSinceKey, DateTime.Now.Ticks.ToString(CultureInfo.InvariantCulture));
            }
            else if (PlayerPrefs.HasKey(EnabledSinceKey))
            {
                var since = new DateTime(long.Parse(PlayerPrefs.GetString(EnabledSinceKey), CultureInfo.InvariantCulture));
                var delivered = _scheduled.Where(x => x.Time > since && x.Time <= DateTime.Now).OrderBy(x => x.Time).LastOrDefault();
                if (delivered != null)
                {
                    PlayerPrefs.SetInt(CallbackIdKey, delivered.Id);
                }
                PlayerPrefs.DeleteKey(EnabledSinceKey);
            }
            PlayerPrefs.Save();
        }

        public int GetCallbackId()
        {
            return PlayerPrefs.GetInt(CallbackIdKey, 0);
        }

        private static List<PendingNotification> LoadSchedule()
        {
            var schedule = PlayerPrefs.GetString(ScheduleKey, "");
            return schedule.Split(new[] {'\n'}, StringSplitOptions.RemoveEmptyEntries).Select(line => line.Split('\t')).Select(parts =>
                new PendingNotification
                {
                    Id = int.Parse(parts[0], CultureInfo.InvariantCulture),
                    Time = new DateTime(long.Parse(parts[1], CultureInfo.InvariantCulture)),
                    Text = Uri.UnescapeDataString(parts[2])
                }).ToList();
        }
    }
}
