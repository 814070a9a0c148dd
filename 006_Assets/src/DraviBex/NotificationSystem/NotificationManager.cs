using System;
using UnityEngine;

namespace DraviBex.NotificationSystem
{
    /// <summary>
    /// Shows the queued notifications one after another: takes the next one from the queue, executes it,
    /// and when it is done takes the next, until the queue gives none; then raises ShowingNotificationsCompleted.
    /// </summary>
    public class NotificationManager : MonoBehaviour
    {
        protected NotificationsQueue Queue;

        public bool IsShowingNotifications { get; private set; }

        public event Action ShowingNotificationsCompleted;

        protected virtual void Awake()
        {
            InitQueue();
        }

        protected virtual void InitQueue()
        {
            Queue = new NotificationsQueue();
        }

        public void AddNotification(INotificationBase notification)
        {
            Queue.AddNotification(notification);
        }

        public virtual void ShowNotifications()
        {
            if (IsShowingNotifications)
                return;
            IsShowingNotifications = true;
            ShowNext();
        }

        private void ShowNext()
        {
            var notification = Queue.GetNotification();
            if (notification == null)
            {
                IsShowingNotifications = false;
                if (ShowingNotificationsCompleted != null)
                    ShowingNotificationsCompleted();
                return;
            }
            notification.Execute(ShowNext);
        }
    }
}
