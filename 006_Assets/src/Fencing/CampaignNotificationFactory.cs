/*
 * Turns the campaign module's ticket-popup-unlocked event into a TicketPopupNotification,
 * initialized with true, and adds it to the fencing notification manager; Dispose detaches the
 * handler again.
 */
using System;
using DraviBex.SharedLogic;
using S;
using UnityDI;

namespace Fencing
{
    public class CampaignNotificationFactory : IDisposable
    {
        public CampaignNotificationFactory(FencingNotificationManager manager)
        {
            // BuildUp fills the [Dependency] field _sharedLogicCore, so it must run before the
            // event subscription below reads that field.
            ContainerHolder.Container.BuildUp(this);
            _manager = manager;

            _sharedLogicCore.Context.CampaignModule.EventTicketPopupUnlocked += CreateTicketPopupNotification;
        }

        [Dependency]
        private SharedLogicCore _sharedLogicCore;
        private readonly FencingNotificationManager _manager;

        public void Dispose()
        {
            _sharedLogicCore.Context.CampaignModule.EventTicketPopupUnlocked -= CreateTicketPopupNotification;
        }

        private void CreateTicketPopupNotification()
        {
            var notification = new TicketPopupNotification();
            notification.Init(true);
            _manager.AddNotification(notification);
        }
    }
}
