/*
 * Shows the default revenue splash box for a received revenue. The revenue definition is looked up
 * by id through the shared logic core and handed to the box's revenue component, and then the base
 * setup wires the callbacks. SetData is empty, so the caption and description stay unset; only the
 * revenue id is serialized.
 */
using System;
using UI;
using DraviBex.SharedLogic.Utils;
using UnityDI;

namespace Fencing
{
    class MoneyReceivedNotification : FencingNotificationBase
    {
        [Dependency] 
        private DraviBex.SharedLogic.SharedLogicCore _sharedLogicCore;
        
        public MoneyReceivedNotification(string revenueId)
        {
            ContainerHolder.Container.BuildUp(this);
            _revenueId = revenueId;
        }

        protected override void SetupMessageBoxScreen(MessageBoxScreen msgBox, Action onExecuted)
        {
            var revenueScreen = msgBox.GetComponent<MessageBoxRevenueScreen>();
            revenueScreen.SetRevenue(RevenueUtils.GetRevenueDefById(_sharedLogicCore, _revenueId));
            base.SetupMessageBoxScreen(msgBox, onExecuted);
        }

        protected override void SetData()
        {
        }

        public override object Serialize()
        {
            return new S.NotificationContainer {  CommandMoneyReceiveNotification = new S.CommandMoneyReceiveNotification { revenueId = _revenueId } };
        }
    }
}
