/*
 * Watches for loss of connection during a PVP fight, both through the NetworkState OnOffline event
 * and by polling OfflineMode once a second in a coroutine. When offline during a fight, it sets
 * Time.timeScale to 0 and shows a message box. The box callback exits the battle and restores
 * timescale 1. _blockScreenVisible stops the event and the poll from opening a second box while
 * one is shown.
 */
using System.Collections;
using DraviBex.ServerClientUtils;
using UnityDI;
using UnityEngine;

namespace Fencing
{
    public class PvpConnectionChecker : MonoBehaviour
    {
        [Dependency] private GameBBMediator _gameBbMediator;
        [Dependency] private NetworkState _networkState;

        private bool _blockScreenVisible;

        private void Start()
        {
            ContainerHolder.Container.BuildUp(this);
            _networkState.OnOffline += OnOffline;
            StartCoroutine(CheckConnection());
        }

        private void OnDestroy()
        {
            _networkState.OnOffline -= OnOffline;
        }

        private IEnumerator CheckConnection()
        {
            while (true)
            {
                if (_networkState.OfflineMode)
                {
                    OnOffline();
                }
                
                // WaitForSeconds counts scaled time, so while timeScale is 0 the poll stalls until
                // the box callback sets it back to 1.
                yield return new WaitForSeconds(1);
            }
        }

        private void OnOffline()
        {
            if (_blockScreenVisible)
            {
                return;
            }
            
            if (_gameBbMediator.IsInPVPFight)
            {
                Time.timeScale = 0;
                _blockScreenVisible = true;
                MessageBoxScreen.Show("pvp_fight_connection_failed_caption", "pvp_fight_connection_failed_description", "unlock_yes", null, () =>
                {
                    _gameBbMediator.CleanUpAndExitFromBattle();
                    _blockScreenVisible = false;
                    Time.timeScale = 1;
                });
            }
        }
    }
}
