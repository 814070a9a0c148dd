/*
 * Reacts to the leagues module's league-increase event by building a LeaguePopupNotification for
 * the newly reached league. The popup is added to the manager given to the constructor, and
 * Dispose removes the handler.
 */
using System;
using DraviBex.NotificationSystem;
using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Defs;
using UnityDI;

namespace Fencing
{
    public class LeaguesNotificationFactory : IDisposable
    {
        [Dependency]
        private SharedLogicCore _sharedLogicCore;
        [Dependency]
        private Definitions _definitions;
        [Dependency]
        private IFencingStats _fencingStats;

        private NotificationManager _notificationManager;

        public LeaguesNotificationFactory(NotificationManager notificationManager)
        {
            // Injection runs first because the subscription below reads _sharedLogicCore.
            ContainerHolder.Container.BuildUp(this);
            _notificationManager = notificationManager;
            _sharedLogicCore.Context.LeaguesModule.EventIncreaseLeague += NewLeagueReached;
        }

        public void Dispose()
        {
	        _sharedLogicCore.Context.LeaguesModule.EventIncreaseLeague -= NewLeagueReached;            
        }
        
        /// <summary>
        /// leagueId is resolved through LeagueById, and the resulting league definition initializes
        /// the popup before it is queued on the manager.
        /// </summary>
        private void NewLeagueReached(string leagueId, DateTime dateTime)
        {
            var newLeagueDef = _sharedLogicCore.Context.LeaguesModule.LeagueById[leagueId];
            var leaguePopupNotification = new LeaguePopupNotification();
            leaguePopupNotification.Init(newLeagueDef);
            _notificationManager.AddNotification(leaguePopupNotification);
        }
    }
}
