using System.Collections.Generic;
using S;

namespace DraviBex.SharedLogic.Modules
{
    /// <summary>
    /// The notification queue kept in the state, so notifications outlive the session.
    /// </summary>
    public class NotificationModule
    {
        private readonly SharedLogicCore _sharedLogicCore;

        public NotificationModule(SharedLogicCore sharedLogicCore)
        {
            _sharedLogicCore = sharedLogicCore;
        }

        public List<NotificationContainer> GetNotifications()
        {
            return _sharedLogicCore.State.ActiveNotifications;
        }

        internal void AddNotification(NotificationContainer notification)
        {
            _sharedLogicCore.State.ActiveNotifications.Add(notification);
        }

        internal void RemoveNotification(int index)
        {
            _sharedLogicCore.State.ActiveNotifications.RemoveAt(index);
        }
    }
}
