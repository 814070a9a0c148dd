/*
 * On Awake, renames its GameObject to the class name and attaches an IOSBilling component, which
 * it exposes as Billing. Notification sending and clearing go to an AndroidNotification created in
 * Start. The other members do nothing or return null or zero.
 */
using Billing;
using Fencing;
using UnityDI;
using UnityEngine;

public class PRINEVAN : MonoBehaviour, INotifications
{
    public IOSBilling Billing { get; private set; }

    void Awake()
    {
        gameObject.name = typeof(PRINEVAN).Name;

        Billing = gameObject.AddComponent<IOSBilling>();
    }

    public void clickOnNotification(string id)
    {
        
    }

    /// <summary>
    /// imp is assigned in Start. SendNotification and ClearNotifications need it, so they can only
    /// be called after Start has run.
    /// </summary>
    private AndroidNotification imp;

    public void SendNotification(int id, string text, long unixTimestamp)
    {
        imp.SendNotification(id, text, unixTimestamp);
    }

    public void ClearNotifications()
    {
        imp.ClearNotifications();
    }

    public PendingNotification[] GetScheduledNotifications()
    {
        return null;
    }

    public void SetNotificationsEnabled(bool isEnabled)
    {
    }

    public int GetCallbackId()
    {
        return 0;
    }

    void Start()
    {
        imp = new AndroidNotification();
    }

    public void AddMetric(int metricId)
    {
    }

    public void AddMetric(int metricId, int value)
    {
    }

    public void AddMetric(int metricId, int value, int objectId)
    {
    }
}
