using System;
using UnityEngine;

namespace DraviBex.ServerClientUtils
{
    // The server's clock: the time of the last server response, carried forward by the device clock
    // (the device clock alone until the server has answered).
    public class SharedTime : MonoBehaviour
    {
        private TimeSpan _serverOffset;

        public bool ServerTimeSynced { get; private set; }

        public DateTime GetNowDateTime(bool utc = true)
        {
            var now = DateTime.UtcNow + _serverOffset;
            return utc ? now : now.ToLocalTime();
        }

        public void Sync(long serverUtcTicks)
        {
            _serverOffset = new DateTime(serverUtcTicks, DateTimeKind.Utc) - DateTime.UtcNow;
            ServerTimeSynced = true;
        }
    }
}
