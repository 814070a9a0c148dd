using System;

namespace DraviBex.NotificationSystem
{
    /// <summary>A notification the NotificationManager shows in turn.</summary>
    public interface INotificationBase
    {
        /// <summary>Shows the notification; onExecuted is called when it is done with, to show the next one.</summary>
        void Execute(Action onExecuted);

        /// <summary>The notification as the player state keeps it (an S.NotificationContainer).</summary>
        object Serialize();
    }
}
