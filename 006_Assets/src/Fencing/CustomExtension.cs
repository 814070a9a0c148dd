/*
 * Unity component that builds analytics events, keeps them in a local cache and sends them to the
 * server through the request queue. TryInitialize, run from Start or called earlier, creates the
 * cache and converter, injects dependencies and subscribes to connection-restored notifications.
 * LogRequest stamps each event with a user id, or -1 when none is known, and a UTC time. It
 * converts the payload, caches the event, and sends it only after UserIdInitialized has been
 * called. When the server responds, the events in that response leave the cache; on reconnect the
 * whole cache is sent again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DraviBex.SharedLogic;
using DraviBex.ServerShared;
using UnityEngine;
using JetBrains.Annotations;
using S;
using UnityDI;
using DraviBex.ServerClientUtils;
using Object = UnityEngine.Object;

namespace Fencing
{
    public class CustomExtension : MonoBehaviour
    {
        [Dependency]
        private RequestQueue _requestQueue;

        [Dependency]
        private SharedLogicCore _sharedLogicCore;

        [Dependency]
        private NetworkState _networkState;

        [Dependency]
        private SharedTime _sharedTime;

        /// <summary>
        /// Holds each logged event from LogRequest until a server response removes it, so unsent
        /// events can be resent later.
        /// </summary>
        private CachDataController _cachDataController;
        private CustomConverter _customConverter;


        /// <summary>
        /// Until this is set, LogRequest only caches events and ConnectionRestored sends nothing.
        /// </summary>
        private bool _userIdInitialized;
        private bool _initialized;


        [UsedImplicitly]
        private void Start()
        {
            TryInitialize();
        }

        [UsedImplicitly]
        private void OnDestroy()
        {
            // The handler was only attached inside TryInitialize, so detaching is limited to the
            // case where that ran.
            if (_initialized)
            {
                if (_networkState != null)
                    _networkState.ConnectionRestored -= ConnectionRestored;
            }
        }

        public void TryInitialize()
        {
            if(_initialized)
                return;
            // Set before anything else, so a later call from Start after an earlier manual call
            // returns at once.
            _initialized = true;
            _cachDataController = new CachDataController();
            _customConverter = new CustomConverter();

            // Fills the [Dependency] fields; it has to run before the next line dereferences
            // _networkState.
            ContainerHolder.Container.BuildUp<CustomExtension>(this);

            _networkState.ConnectionRestored += ConnectionRestored;
        }

        private void ConnectionRestored()
        {
            if (_userIdInitialized)
            {
                SendCachedRequests();
            }
        }

        public void UserIdInitialized(int userId)
        {
            _userIdInitialized = true;
            _sharedLogicCore = ContainerHolder.Container.Resolve<SharedLogicCore>();
            foreach (var analyticsEvent in _cachDataController.CachedEvents.AnalyticsEvents)
            {
                // Events logged before the id was known carry -1 from LogRequest. Here they get
                // the real id, for example -1 becomes 42, so a later resend is attributed
                // correctly.
                if (analyticsEvent.PlayerId < 0)
                {
                    analyticsEvent.PlayerId = userId;
                }
            }
        }

        /// <summary>
        /// Needs TryInitialize to have run first, because the cache and converter are created
        /// there.
        /// </summary>
        public void LogRequest(string nameLog, object obj = null)
        {
            var request = new AnalyticsEvent();
            request.LogName = nameLog;
            request.PlayerId = _sharedLogicCore?.Context.Queries.UserId ?? -1;
            // Rebuilt with DateTimeKind.Utc so that ToBinary records the UTC kind along with the
            // ticks.
            var currentDateTimeUtc = new DateTime(_sharedTime.GetNowDateTime(true).Ticks, DateTimeKind.Utc);
            long binaryDateTime = currentDateTimeUtc.ToBinary();
            request.LogDate = binaryDateTime;
            if (obj != null)
            {
                // A null obj leaves Params unset. Dictionary values are all strings, so every
                // entry lands in ParamsString. Any other payload type throws before the event is
                // cached.
                if (obj is List<LogOption>)
                {
                    request.Params = _customConverter.LogParams((List<LogOption>)obj);
                }
                else if (obj is LogOption)
                {
                    request.Params = _customConverter.LogParams((LogOption)obj);
                }
                else if (obj is Dictionary<string, string>)
                {
                    // The parameters of a LogModel (the events the backends share, FencingStatExtension).
                    request.Params = _customConverter.LogParams(((Dictionary<string, string>)obj).Select(x => new LogOption(x.Key, x.Value)).ToList());
                }
                else
                {
                    throw new Exception("Object invalid type");
                }
            }

            // Caching happens before sending, so an event whose response never arrives stays
            // available for SendCachedRequests.
            _cachDataController.AddRequest(request);

            if (!_userIdInitialized)
                return;

            var analyticsEvents = new AnalyticsEventRequest();
            analyticsEvents.AnalyticsEvents.Add(request);
            SendAnalyticsEvents(analyticsEvents);
        }

        public void SendCachedRequests()
        {
            // Sends the cache's own request object, with every pending event, in one request.
            var analyticsEvents = _cachDataController.CachedEvents;
            if (analyticsEvents.AnalyticsEvents.Count > 0)
            {
                SendAnalyticsEvents(analyticsEvents);
            }
        }

        private void LogReceived(Response response, DataCollection dataContainer)
        {
            // The response payload is read as an AnalyticsEventRequest, and the events it lists
            // are handed to the cache for removal.
            var analyticsEvents = CommonSerializer.Deserialize<AnalyticsEventRequest>(dataContainer.Data);
            _cachDataController.RemoveRequest(analyticsEvents);
        }

        private void SendAnalyticsEvents(AnalyticsEventRequest analyticsEvents)
        {
            // In offline mode nothing is sent, but the events stay cached for a later resend.
            if (_networkState.OfflineMode)
                return;
            var request = new Request();
            request.AnalyticsEventRequest = analyticsEvents;
            _requestQueue.SendRequest(request, LogReceived);
        }
    }
}
