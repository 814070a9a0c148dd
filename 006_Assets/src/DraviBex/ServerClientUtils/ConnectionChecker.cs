using System.Collections;
using S;
using UnityDI;
using UnityEngine;

namespace DraviBex.ServerClientUtils
{
    // While the game is offline, asks the server for its time now and then, so that the game notices
    // when the server answers again (RequestQueue then sets NetworkState online).
    public class ConnectionChecker : MonoBehaviour
    {
        private const float CheckInterval = 5f;

        [Dependency] private NetworkState _networkState;
        [Dependency] private RequestQueue _requestQueue;

        private void Start()
        {
            ContainerHolder.Container.BuildUp(this);
            StartCoroutine(CheckConnection());
        }

        private IEnumerator CheckConnection()
        {
            while (true)
            {
                yield return new WaitForSeconds(CheckInterval);
                if (_networkState.OfflineMode)
                {
                    // Its own connection-problem callback keeps the "online required" dialogs out of it.
                    _requestQueue.SendRequest(new Request { SyncTime = new SyncTime() }, (response, data) => { },
                        (response, exception) => { });
                }
            }
        }
    }
}
