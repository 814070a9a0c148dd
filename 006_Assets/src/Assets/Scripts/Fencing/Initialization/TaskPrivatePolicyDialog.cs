/*
 * Gates startup on the privacy-policy dialog, keyed on the tutorial's LisenceInfo step. If the
 * step is already passed, the task completes at once, and with local state enabled it first sends
 * a policy-log request. Otherwise it opens a box that stays up until the accept button is pressed.
 * Accepting closes the box, runs a command for the LisenceInfo flag, logs stats and completes the
 * task. The more-info button opens a locale-specific document and leaves the box open.
 */
using Fencing;
using UnityDI;
using DraviBex.ClientConfig;
using DraviBex.Localization;
using DraviBex.NotificationSystem;
using DraviBex.ServerClientUtils;
using DraviBex.SharedLogic;
using DraviBex.SharedLogicClient;
using DraviBex.TaskQueueLib;
using DraviBex.UI;
using S;
using UnityEngine;

namespace Assets.Scripts.Fencing.Initialization
{
    public class TaskPrivatePolicyDialog : Task
    {
        [Dependency] private SharedLogicCore _sharedLogicCore;
        [Dependency] private RequestQueue _requestQueue;
        [Dependency] private Gui _gui;
        [Dependency] private CommandProcessor _commandProcessor;
        [Dependency] private IFencingStats _fencingStats;
        [Dependency] private LocalizationData _localizationData;
        [Dependency] private Config _config;

        /// <summary>
        /// Kept so AcceptPolicy can close the box itself, because auto-hide is turned off.
        /// </summary>
        private GameObject _msgBox;

        public override void Run()
        {
            ContainerHolder.Container.BuildUp(this);

            _fencingStats.LogEventOnce("PrivacyPolicyOnce");
            var showMsg = SendPolicyApprovalMessage();

            if (showMsg)
            {
                _fencingStats.LogPolicyPopupOpenend();
                _fencingStats.LogPrivatePolicy(false);

                var msgScreen = MessageBoxScreen.Show(typeof(MessageBoxScreenPrivatePolicy).Name);
                // With auto-hide off, pressing more-info does not dismiss the box; only
                // AcceptPolicy closes it through _msgBox.
                msgScreen.IsAutoHide = false;
                _msgBox = msgScreen.gameObject;

                msgScreen.Setup("using_rule", "policy_message_box_desc", "policy_accept", "policy_more_info", AcceptPolicy, ShowMoreInfo);
            }
            else
            {
                OnComplete(this);
            }
        }

        private bool SendPolicyApprovalMessage()
        {
            var allowed = _sharedLogicCore.Context.TutorialModule.IsStepPassed(TutorialFlags.LisenceInfo);
            // The log request goes out only when the step is passed and local state is configured;
            // its response is ignored by the empty callback.
            if (allowed && _config.UseLocalState)
            {
                _requestQueue.SendRequest(
                    new Request {AddPolicyLog = new AddPolicyLog()},
                    (response, collection) => { });
            }

            // Inverted: true, meaning show the dialog, only while the step is not yet passed.
            return !allowed;
        }

        private void ShowMoreInfo()
        {
            string url;
            // Locale codes are matched exactly, so any other locale, including other French or
            // Spanish regions, falls back to the default document.
            switch (_localizationData.CurrentLocale)
            {
                case "fr_FR":
                    url = "http://docs.example/uploads/privacy-policy-fr.pdf";
                    break;
                case "es_ES":
                    url = "http://docs.example/uploads/privacy-policy-es.pdf";
                    break;
                default:
                    url = "http://docs.example/uploads/privacy-policy.pdf";
                    break;
            }
            
            Application.OpenURL(url);
        }

        private void AcceptPolicy()
        {
            _gui.Close(_msgBox);
            _commandProcessor.ExecuteCommand( new CommandTutorInfoPassed {Flag = TutorialFlags.LisenceInfo});
            
            _fencingStats.LogAcceptPolicy();
            _fencingStats.LogPrivatePolicy(true);
            
            // When the dialog is shown, this is the only place the task completes, so the queue
            // waits for acceptance.
            OnComplete(this);
        }
    }
}
