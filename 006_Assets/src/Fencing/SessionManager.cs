/*
 * Reports play sessions to the server. After StartTimerProcess, a coroutine sends a session
 * request every 15 seconds, and the HasSessionId flag is cleared after each send. Losing focus
 * saves the current time in PlayerPrefs and stops the coroutine. Regaining focus after more than
 * 600 seconds away increments the session counter and sets the flag again before the coroutine
 * restarts. Focus changes are ignored until the coroutine has run once.
 */
using System;
using System.Collections;
using JetBrains.Annotations;
using DraviBex.ServerClientUtils;
using DraviBex.ServerShared;
using DraviBex.SharedLogic;
using UnityDI;
using UnityEngine;

namespace Fencing
{
    public class SessionManager : MonoBehaviour
    {
        [Dependency] private RequestQueue _requestQueue;
        [Dependency] private SharedLogicCore _sharedLogicCore;
        [Dependency] private SharedTime _sharedTime;
        [Dependency] private DraviBex.SharedLogicClient.CommandProcessor _commandProcessor;

        private bool _hasSession = true;

        private const float TimerSendInterval = 15;
        private const float TimerFocusInterval = 600;

        private bool _hasStartSession;

        private const string TimerProcessConst = "TimerProcess";
        private const string SessionFocusConst = "SessionFocus";

        [UsedImplicitly]
        private void Awake()
        {
            ContainerHolder.Container.BuildUp(this);
        }
        
        public void StartTimerProcess()
        {
            // The coroutine is started by name so that StopCoroutine with the same string can stop
            // it.
            StartCoroutine(TimerProcessConst);
        }

        [UsedImplicitly]
        private void OnDisable()
        {
            StopCoroutine(TimerProcessConst);
        }

        private IEnumerator TimerProcess()
        {
            _hasStartSession = true;
            while (true)
            {
                SendSessionRequest();
                // Only the first request after a start or a new session carries HasSessionId true.
                _hasSession = false; //sessionRequest without session_id
                yield return new WaitForSeconds(TimerSendInterval);
            }
        }

        private void SendSessionRequest()
        {
            var resp = new S.Request();
            // StartOrEndTime stores ToBinary of the clock, while LogDate stores raw Ticks from a
            // separate clock read.
            var sessionRequest = new S.SessionRequest()
            {
                PlayerId = _sharedLogicCore.Context.Queries.UserId,
                SessionId = _sharedLogicCore.Context.AnalyticsModule.SessionCounter,
                StartOrEndTime = _sharedTime.GetNowDateTime(true).ToBinary(),
                HasSessionId = _hasSession,
                LogDate = _sharedTime.GetNowDateTime(true).Ticks,
                VersionNumber = Application.version
            };
            resp.SessionRequest = sessionRequest;
            // The server response is ignored.
            _requestQueue.SendRequest(resp, (response, collection) => { });
        }


        private void OnApplicationFocus(bool hasFocus)
        {
            if(!_hasStartSession)
            return;
            if (hasFocus && PlayerPrefs.HasKey(SessionFocusConst))
            {
                var lastUpdateTime =
                    new DateTime(Convert.ToInt64(PlayerPrefs.GetString(SessionFocusConst)));
                // With 601 seconds away a new session starts; with exactly 600 it does not.
                if (new TimeSpan(_sharedTime.GetNowDateTime(true).Ticks - lastUpdateTime.Ticks).TotalSeconds >
                    TimerFocusInterval)
                {
                    UpdateParamForNewSession();
                }
                // The loop sends before it waits, so restarting sends a request at once.
                StartCoroutine(TimerProcessConst);
            }
            else
            {
                // This branch also runs on gaining focus when no time is stored yet, saving the
                // time and stopping the coroutine. Ticks go in as a string because PlayerPrefs has
                // no long type.
                PlayerPrefs.SetString(SessionFocusConst, _sharedTime.GetNowDateTime(true).Ticks.ToString());
                StopCoroutine(TimerProcessConst);
            }
        }

        private void UpdateParamForNewSession()
        {
            _commandProcessor.ExecuteCommand(new S.CommandIncreaseSessionCount(), null);
            // This makes the next request carry HasSessionId true.
            _hasSession = true;
        }
    }
}
