/*
 * Listens to the club module of the shared logic context. For each completed mission or
 * money-received event, it logs analytics through IFencingStats and adds a matching club
 * notification to the manager passed in. Dependencies are injected in the constructor before both
 * handlers are subscribed, and Dispose removes the same two handlers.
 */
using System;
using System.Linq;
using DraviBex.NotificationSystem;
using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Defs;
using DraviBex.SharedLogicClient;
using UnityDI;

namespace Fencing
{
    public class ClubNotificationFactory : IDisposable
    {
        [Dependency]
        private SharedLogicCore _sharedLogicCore;
        [Dependency]
        private IFencingStats _fencingStats;
        [Dependency]
        private CommandProcessor _commandProcessor;

        

        private NotificationManager _notificationManager;

        public ClubNotificationFactory(NotificationManager notificationManager)
        {

            // Injection must precede the two subscriptions, which read _sharedLogicCore.
            ContainerHolder.Container.BuildUp(this);
            _notificationManager = notificationManager;
            _sharedLogicCore.Context.ClubModule.OnMissionCompleted += OnMissionCompleted;
            _sharedLogicCore.Context.ClubModule.OnMoneyReceived += OnGiveRevenue;
        }

       
        private void OnMissionCompleted(string missionId)
        {
            _fencingStats.LogCompletedMission();
            _notificationManager.AddNotification(new ClubMissionCompletedNotification(missionId));
        }

        private void OnGiveRevenue(string missionId,string revenueId)
        {
           RevenueDef revenue= _sharedLogicCore.Defs.Revenues.FirstOrDefault(x => x.Id == revenueId);
            ProcessAnalyticsClubNotification(revenue);
            _notificationManager.AddNotification(new ClubGiveRevenueNotification(missionId,revenueId));
        }

        private void ProcessAnalyticsClubNotification(RevenueDef revenueDef)
        {
            // A positive Ingame value is logged as a "Soft" event with that amount; otherwise it
            // is logged as "Hard" with Real. For example, Ingame 50 gives ("Soft", 50), while
            // Ingame 0 with Real 3 gives ("Hard", 3). The analytics module's club soft and hard
            // totals are passed along with it.
            _fencingStats.LogClubEvent(revenueDef.Ingame > 0 ? "Soft" : "Hard",revenueDef.Ingame>0 ? revenueDef.Ingame : revenueDef.Real,_sharedLogicCore.Context.AnalyticsModule.ClubSoftAmount,_sharedLogicCore.Context.AnalyticsModule.ClubHardAmount);
        }

        public void Dispose()
        {
            _sharedLogicCore.Context.ClubModule.OnMissionCompleted -= OnMissionCompleted;
            _sharedLogicCore.Context.ClubModule.OnMoneyReceived -= OnGiveRevenue;
        }
    }
}
