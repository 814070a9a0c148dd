/*
 * Announces a club mission revenue: SetData takes the mission's name as the description, and
 * Execute shows the base revenue splash box and then attaches the revenue definition matching the
 * stored id. Serialize keeps both ids so the notification can be rebuilt.
 */
using System;
using System.Linq;
using UI;
using DraviBex.ClientConfig;
using DraviBex.SharedLogic.Defs;
using DraviBex.Utils;

namespace Fencing
{
    class ClubGiveRevenueNotification : FencingNotificationBase
    {
        private string _missionId;

        public ClubGiveRevenueNotification(string missionId, string revenueId)
        {
            _missionId = missionId;
            _revenueId = revenueId;
        }

        protected override void SetData()
        {
            // First throws if no club mission has this id, so the id must exist in the
            // definitions.
            var missionName = DefinitionsComponent.Defs.ClubMission.First(x => x.Id == _missionId).Name;
            _messageCaption = "club_mission_revenue_caption";
            _messageDescription = missionName;
            _buttonA = "unlock_no";
            _buttonB = "unlock_yes";
        }

        private RevenueDef RevenueDef
        {
            // Yields null when no revenue matches; that null is passed on to SetRevenue.
            get { return DefinitionsComponent.Defs.Revenues.FirstOrDefault(x => x.Id == _revenueId); }
        }

        public override void Execute(Action onExecuted)
        {
            base.Execute(onExecuted);
            // Runs after base.Execute, so the box already exists and _msgWindow points to it.
            var revenueScreen = _msgWindow.GetComponent<MessageBoxRevenueScreen>();
            revenueScreen.SetRevenue(RevenueDef);
        }

        public override object Serialize()
        {
            return new S.NotificationContainer { CommandClubGiveRevenue = new S.CommandClubGiveRevenue { MissionId = _missionId, RevenueId = _revenueId} };
        }


    }
}
