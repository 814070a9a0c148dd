using System.Collections.Generic;

namespace DraviBex.NotificationSystem
{
    /// <summary>The notifications waiting to be shown, first in first out.</summary>
    public class NotificationsQueue
    {
        private readonly Queue<INotificationBase> _notifications = new Queue<INotificationBase>();

        public virtual void AddNotification(INotificationBase notification)
        {
            _notifications.Enqueue(notification);
        }

        /// <summary>The next notification to show, or null when there is none.</summary>
        public virtual INotificationBase GetNotification()
        {
            return _notifications.Count > 0 ? _notifications.Dequeue() : null;
        }
    }
}
