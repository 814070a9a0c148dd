/*
 * Reads and updates the analytics part of the shared state: real-money purchase totals and
 * counters, session count, club currency tallies, two one-time flags, and a list of push
 * notifications keyed by id. Every property reads through the core's current state on each access
 * instead of keeping its own copy. The methods only change stored values and raise no events.
 */
using System.Collections.Generic;

namespace DraviBex.SharedLogic.Modules
{
    public class AnalyticsModule
    {

        private readonly SharedLogicCore _sharedLogicCore;

        /// <summary>
        /// Resolved on every access, so if the core's State object is replaced, the module follows
        /// the new one.
        /// </summary>
        private S.AnalyticsState AnalyticsState => _sharedLogicCore.State.AnalyticsState;
        public float TotalAmountPurchasesToReal => AnalyticsState.TotalAmountPurchasesToReal;
        public int SessionCounter => AnalyticsState.SessionCounter;
        public int PurchasesToRealCounter => AnalyticsState.PurchasesToRealCounter;
        public int ClubSoftAmount => AnalyticsState.ClubSoftAmount;
        public int ClubHardAmount => AnalyticsState.ClubHardAmount;

        public bool DefaultInfoSended => AnalyticsState.DefaultInfoSended;

        public bool HasFirstShowCampaignScreen => AnalyticsState.HasFirstShowCampaignScreen;

        public List<S.PushNotification> PushNotificationList => AnalyticsState.PushNotifications;

        public string GetContentOfPushNotification(int id)
        {
            return AnalyticsState.PushNotifications.Find(x => x.Id == id).Content;
        }

        public void AppendPushNotification(int id, string content)
        {
            List<S.PushNotification> notifications = AnalyticsState.PushNotifications;
            // An existing entry with this id is removed before adding, so the updated notification
            // ends up last in the list.
            bool isAlreadyExist = notifications.Exists(x => x.Id == id);

            if (isAlreadyExist)
            {
                RemovePushNotification(id);
            }

            S.PushNotification push = new S.PushNotification
            {
                Id = id,
                Content = content
            };

            notifications.Add(push);
        }

        public void RemovePushNotification(int id)
        {
            S.PushNotification notification = AnalyticsState.PushNotifications.Find(x => x.Id == id);
            AnalyticsState.PushNotifications.Remove(notification);
        }

        public AnalyticsModule(SharedLogicCore sharedLogicCore)
        {
            _sharedLogicCore = sharedLogicCore;
        }

        /// <summary>
        /// Only one currency is counted per call, soft first: (5, 3) adds 5 to soft and ignores
        /// hard, (0, 3) adds 3 to hard, and non-positive values add nothing.
        /// </summary>
        public void AddClubMoneyForPrize(int softValue, int hardValue)
        {
            if (softValue > 0)
            {
                AnalyticsState.ClubSoftAmount += softValue;
            }
            else if (hardValue > 0)
            {
                AnalyticsState.ClubHardAmount += hardValue;
            }
        }

        public void AddTotalAmountPurchasesToReal(float value)
        {
            AnalyticsState.TotalAmountPurchasesToReal += value;
        }
        public void IncreaseSessionCount()
        {
            AnalyticsState.SessionCounter++;
        }

        public void IncreasePurchaseToRealCount()
        {
            AnalyticsState.PurchasesToRealCounter++;
        }

        /// <summary>
        /// Only records that the basic stats were sent; nothing here clears the flag again.
        /// </summary>
        public void SendBasicStats()
        {
            AnalyticsState.DefaultInfoSended = true;
        }

        public void FirstTimeShowCampaignScreen()
        {
            AnalyticsState.HasFirstShowCampaignScreen = true;
        }

    }
}
