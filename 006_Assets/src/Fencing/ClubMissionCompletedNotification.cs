/*
 * Reports the outcome of a club mission. The success flag and mission name are read from the club
 * module once, at construction, and the flag picks the description key for success or failure.
 * Execute shows an event-style box and, on failure, also removes the mission and refreshes the
 * club screen straight away, before the player dismisses the box. Only the mission id is
 * serialized, so a rebuilt notification asks the club module for the result again.
 */
using System;
using UI;
using DraviBex.ClientConfig;
using DraviBex.Localization;
using DraviBex.SharedLogic;
using DraviBex.SharedLogicClient;
using DraviBex.Utils;
using UnityDI;

namespace Fencing
{
    public class ClubMissionCompletedNotification : FencingNotificationBase
    {
        [Dependency] 
        private SharedLogicCore _sharedLogicCore;

        [Dependency] 
        private CommandProcessor _commandProcessor;
        
        private readonly string _missionId;
        private string _missionName;
        private readonly bool _result;

        public ClubMissionCompletedNotification(string missionId)
        {
            // Must run before the club module lookups below, which use the injected
            // _sharedLogicCore.
            ContainerHolder.Container.BuildUp(this);
            _result = _sharedLogicCore.Context.ClubModule.GetResult(missionId);
            _missionId = missionId;
            _missionName = _sharedLogicCore.Context.ClubModule.GetMissionName(_missionId);
        }

        protected override void SetupMessageBoxScreen(MessageBoxScreen msgBox, Action onExecuted)
        {
            // Both callbacks restore the UI timescale before completing; the plain description is
            // passed empty and filled by SetComplexDescription instead.
            msgBox.Setup(_messageCaption, string.Empty, null, null, null, () =>
            {
                TimeSwitcher.SetTimescale(TimeSwitcher.TimeType.UI);
                onExecuted();
            }, () =>
            {
                TimeSwitcher.SetTimescale(TimeSwitcher.TimeType.UI);
                onExecuted();
            }, true);
            // Combines the description key with the localized mission name.
            msgBox.SetComplexDescription(_messageDescription, string.Format(LocalizationData.Get(_missionName)));
        }

        protected override MessageBoxScreen CreateMessageBoxScreen()
        {
            return MessageBoxScreen.ShowCoachHit(string.Empty, string.Empty, null, "MessageBoxEventScreen");
        }

        protected override void SetData()
        {
            _messageCaption = "club_mission_revenue_caption";
            _messageDescription = _result ? "club_mission_notification" : "club_mission_revenue_fail";
        }

        public override void Execute(Action onExecuted)
        {
            base.Execute(onExecuted);
            // Runs right after the box is created, not when it closes.
            if (!_result)
            {
                _commandProcessor.ExecuteCommand(new S.CommandRemoveClubMission() { MissionId = _missionId }, null);
                _gui.Get<ClubScreen>().UpdateMission();
            }
        }

        public override object Serialize()
        {
            return new S.NotificationContainer { CommandClubMissionCompletedNotification = new S.CommandClubMissionCompletedNotification() { MissionId = _missionId } };
        }
    }
}
