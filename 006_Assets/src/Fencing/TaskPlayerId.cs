/*
 * Matches the user id kept in PlayerPrefs with the one in the shared logic state, then starts
 * session tracking. It counts a new session, overrides the state id with the PlayerPrefs value
 * when they differ, passes the session counter and id to stats, and marks the session boundary at
 * the current shared time. It then starts the session timer and the censor manager.
 */
using UnityDI;
using DraviBex.SharedLogic;
using DraviBex.SharedLogicClient;
using DraviBex.TaskQueueLib;
using DraviBex.UI;
using DraviBex.Utils;
using DraviBex.ServerClientUtils;
using S;
using UnityEngine;

namespace Fencing
{
    public class TaskPlayerId : Task
    {
        [Dependency] private SharedLogicCore _sharedLogicCore;
        [Dependency] private IFencingStats _fencingStats;
        [Dependency] private CommandProcessor _commandProcessor;
        [Dependency] private SharedTime _sharedTime;
        [Dependency] private SessionManager _sessionManager;
        [Dependency] private CensorManager _censorManager;

        public override void Run()
        {
            ContainerHolder.Container.BuildUp(this);

            _fencingStats.LogEventOnce("PlayerIdOnce");
            // GetInt returns 0 when the key is absent, so an empty PlayerPrefs compares 0 against
            // the state's id.
            var playerPrefsId = PlayerPrefs.GetInt("PlayerId");
            _commandProcessor.ExecuteCommand(new CommandIncreaseSessionCount());
            if (playerPrefsId != _sharedLogicCore.Context.Queries.UserId)
            {
                _commandProcessor.ExecuteCommand(new CommandOverrideUserId { NewId = playerPrefsId });
            }
            _fencingStats.LogSessionUid(_sharedLogicCore.Context.AnalyticsModule.SessionCounter);
            _fencingStats.InitializeUserId(playerPrefsId);

            InitializeExtensions.SessionStartOrEnd(_sharedTime.GetNowDateTime(true));

            // The id is read again from the state after the possible override rather than reusing
            // playerPrefsId.
            LogPlayer(_sharedLogicCore.Context.Queries.UserId);

            _sessionManager.StartTimerProcess();
            _censorManager.Init();

            OnComplete(this);
        }

        private void LogPlayer(int userId)
        {
            _fencingStats.LogPlayerId(userId);
        }
    }
}
