namespace Fencing
{
    /// <summary>The device's local push notifications (PRINEVAN, AndroidNotification).</summary>
    public interface INotifications
    {
        void SendNotification(int id, string text, long secondsDelay);
        void ClearNotifications();
        PendingNotification[] GetScheduledNotifications();
        void SetNotificationsEnabled(bool isEnabled);
        int GetCallbackId();
    }
}
