/*
 * IOSBridge is a set of static entry points for notifications, the store, users, feedback and
 * metrics. Every body is empty, so calling any of them has no effect.
 */
using UnityEngine;

public class IOSBridge
{
    public static void PRINEVANSendLocalNotification(string id, string title, long timestamp) { }
    public static void GetProducts(string[] productIds, int idsCount) { }
    public static void RestoreTransactions() { }
    public static void BuyProduct(string productId) { }
    public static void ClearNotifications() { }
    public static void RegisterUser(string userId) { }
    public static void AuthorizeUser(string userId) { }
    public static void SendFeedback(string email, string subject, string message) { }
    public static void AddMetric(int metricId) { }
    /// <summary>
    /// The AddMetric overloads differ only by which extra integers come with the metric id.
    /// </summary>
    public static void AddMetric(int metricId, int value) { }
    public static void AddMetric(int metricId, int value, int level) {}
    public static void AddMetric(int metricId, int value, int level, int objectId) { }
}
