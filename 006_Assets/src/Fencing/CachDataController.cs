/*
 * Keeps a persistent queue of analytics events in PlayerPrefs so that they survive restarts until
 * RemoveRequest drops them. The constructor loads the queue once. AddRequest and RemoveRequest
 * change the in-memory CachedEvents list and then rewrite the whole queue under one key, stored as
 * Base64 of CommonSerializer bytes.
 */
using System;
using DraviBex.SharedLogic;
using DraviBex.ServerShared;
using UnityEngine;

namespace Fencing
{
    using System.Collections.Generic;
    using S;

    public class CachDataController
    {
        /// <summary>
        /// PlayerPrefs key for the whole serialized queue. Loading and saving both depend on it, so
        /// the saved queue is found on the next run only if this value stays the same.
        /// </summary>
        private const string CachRequestNamePrefs = "LogRequests";

        public CachDataController()
        {
            CachedEvents = InitializeCachedRequests();
        }

        public AnalyticsEventRequest CachedEvents { get; }

        private AnalyticsEventRequest InitializeCachedRequests()
        {
            // With no saved key the queue starts empty. Otherwise the stored string must be valid
            // Base64, because Convert.FromBase64String throws on anything else and nothing here
            // catches it.
            if (!PlayerPrefs.HasKey(CachRequestNamePrefs))
                return new AnalyticsEventRequest();
            string requests = PlayerPrefs.GetString(CachRequestNamePrefs);
            byte[] decodingText = Convert.FromBase64String(requests);
            var cachedRequests = CommonSerializer.Deserialize<AnalyticsEventRequest>(decodingText);
            return cachedRequests;
        }

        public void AddRequest(AnalyticsEvent analyticsEvent)
        {
            CachedEvents.AnalyticsEvents.Add(analyticsEvent);
            SaveCachedRequests();
        }

        public void RemoveRequest(AnalyticsEventRequest requestResponce)
        {
            // Matches are collected first and removed afterwards, because removing from the list
            // inside the foreach would make its enumerator throw. A cached event is dropped when
            // its LogName, PlayerId and LogDate all equal those of any event in the argument.
            var hashsetToRemove = new HashSet<AnalyticsEvent>();
            foreach (var cachedRequest in CachedEvents.AnalyticsEvents)
            {
                foreach (var responceRequest in requestResponce.AnalyticsEvents)
                {
                    if (cachedRequest.LogName == responceRequest.LogName && cachedRequest.PlayerId == responceRequest.PlayerId  && cachedRequest.LogDate == responceRequest.LogDate)
                    {
                        hashsetToRemove.Add(cachedRequest);
                    }
                }
            }

            CachedEvents.AnalyticsEvents.RemoveAll(x => hashsetToRemove.Contains(x));
            SaveCachedRequests();
        }

        /// <summary>
        /// Serializes and stores the entire queue on every change, so each save costs more as more
        /// events are pending.
        /// </summary>
        private void SaveCachedRequests()
        {
            var requestsArr = CommonSerializer.Serialize(CachedEvents);
            string requestsEncodingText = Convert.ToBase64String(requestsArr);
            PlayerPrefs.SetString(CachRequestNamePrefs, requestsEncodingText);
        }
    }
}
