/*
 * Installs a failure handler on the shared request queue and then completes at once, so the
 * handler keeps reacting to request failures after this task has finished. The handler logs the
 * response and exception as JSON, then picks a dialog. A null response means no server reply; a
 * wrong client version offers a store link; a failed hash check shows a critical error, freezes
 * time and throws. Any other code shows a generic system error.
 */
using System;
using Fencing;
using UnityDI;
using Newtonsoft.Json;
using DraviBex.ClientConfig;
using DraviBex.FencingSerialization;
using DraviBex.Localization;
using DraviBex.NotificationSystem;
using DraviBex.ServerClientUtils;
using DraviBex.SharedLogic;
using DraviBex.SharedLogicClient;
using DraviBex.TaskQueueLib;
using DraviBex.UI;
using DraviBex.Utils;
using S;
using UnityEngine;

namespace Assets.Scripts.Fencing.Initialization
{
    public class TaskInitRequestQueue : Task
    {
        [Dependency] private RequestQueue _requestQueue;
        [Dependency] private LocalizationData _localization;
        [Dependency] private Config _config;

        public override void Run()
        {
            // BuildUp fills the [Dependency] fields, so it must run before _requestQueue is
            // touched on the next line.
            ContainerHolder.Container.BuildUp(this);

            _requestQueue.OnFailed += OnFailedRequest;

            // Completing here does not remove the OnFailed subscription made above.
            OnComplete(this);
        }

        private void OnFailedRequest(Response response, Exception exception)
        {
            Debug.LogWarning("TaskInitRequestQueue: " + JsonConvert.SerializeObject(response) + ' ' + JsonConvert.SerializeObject(exception));
            
            // A null response means the server never replied, so only the exception can describe
            // the failure, and ResponseCode must not be read.
            if (response == null)
            {
                ShowNoResponse(exception);
                return;
            }

            switch (response.ResponseCode)
            {
                case ResponseCode.WRONG_CLIENT_VERSION:
                    ShowOldVersionDialog();
                    break;

                case ResponseCode.HASH_CHECK_FAILED:
                    HashCheckMismatch(exception, response.AdditionData);
                    break;

                default:
                    var messageBox = MessageBoxScreen.ShowError("system_error_caption", string.Empty);
                    messageBox.SetComplexDescription("system_error_init", exception.Message);
                    break;
            }
        }

        private void ShowNoResponse(Exception exception)
        {
            var messageBox = MessageBoxScreen.ShowError("system_error_caption", "system_error_no_server_response");
            messageBox.SetComplexDescription(exception.Message);
        }

        private void HashCheckMismatch(Exception exception, string responseAdditionData)
        {
            MessageBoxScreen.ShowError("system_error_critical", exception.Message);
            var core = ContainerHolder.Container.Resolve<SharedLogicCore>();
            var state = FencingSerializer.Deserialize<SportsmanState>(core.SerializedState);

            var serialized = JsonConvert.SerializeObject(state);

            // Time is frozen before the throw so the game stops behind the critical dialog.
            TimeSwitcher.SetTimescale(TimeSwitcher.TimeType.DebugFreeze);
            var proc = ContainerHolder.Container.Resolve<CommandProcessor>();
            var log = proc.GetCommandLog();

            Debug.LogError(exception.Message + " Addition Data: \n " + responseAdditionData);
            // The exception leaves the OnFailed handler after the dialog is shown and the extra
            // data is logged.
            throw new Exception("HASH_CHECK_FAILED");
        }

        private void ShowOldVersionDialog()
        {
            // Only iOS players get the iOS description key; every other platform, including the
            // editor, gets the Android text, and both buttons open the same MarketUri.
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                MessageBoxScreen.ShowError(
                    "system_error_wrong_version_caption", "system_error_wrong_version_ios",
                    "system_error_wrong_version_update", null,
                    () => { Application.OpenURL(GameReferences.MarketUri); });
            }
            else
            {
                MessageBoxScreen.ShowError(
                    "system_error_wrong_version_caption", "system_error_wrong_version_android",
                    "system_error_wrong_version_update", null,
                    () => { Application.OpenURL(GameReferences.MarketUri); });
            }
        }
    }
}
