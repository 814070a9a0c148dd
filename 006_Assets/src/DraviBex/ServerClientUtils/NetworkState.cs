using System;
using UnityEngine;

namespace DraviBex.ServerClientUtils
{
    // Whether the game server can be reached: offline until it first answers, then as the last request found it.
    // RequestQueue moves it; OnOffline and ConnectionRestored are raised on each change.
    public class NetworkState : MonoBehaviour
    {
        public event Action OnOffline;
        public event Action ConnectionRestored;

        public bool OfflineMode { get; private set; } = true;

        public bool BaseStateRecieved { get; set; }

        public void SetOnline()
        {
            if (!OfflineMode)
                return;
            OfflineMode = false;
            if (ConnectionRestored != null)
                ConnectionRestored();
        }

        public void SetOffline()
        {
            if (OfflineMode)
                return;
            OfflineMode = true;
            if (OnOffline != null)
                OnOffline();
        }
    }
}
