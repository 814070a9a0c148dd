/*
 * Shows a league popup and requests the league's reward cards when it completes. One Init sets the
 * league definition directly and the other finds it by the serialized league id; Init must run
 * before Execute or Serialize, which both read _leagueDef.
 */
using System;
using DraviBex.NotificationSystem;
using DraviBex.SharedLogic;
using DraviBex.SharedLogicClient;
using DraviBex.UI;
using UnityDI;

namespace Fencing
{
    public class LeaguePopupNotification : INotificationBase
    {
        [Dependency] 
        private SharedLogicCore _sharedLogicCore;
        
        [Dependency] 
        private CommandProcessor _commandProcessor;
        
        [Dependency] 
        private Gui _gui;
        
        private DraviBex.SharedLogic.Defs.LeagueDef _leagueDef;
        private Action _onExecuted;

        public LeaguePopupNotification()
        {
            ContainerHolder.Container.BuildUp(this);
        }

        public void Init(DraviBex.SharedLogic.Defs.LeagueDef leagueDef)
        {
            _leagueDef = leagueDef;
        }
        
        public void Init(S.CommandShowLeaguePopupNotification command)
        {
            // Find yields null when no league has this id.
            _leagueDef = _sharedLogicCore.Defs.LeagueDefs.Find(x => x.Id == command.LeagueId);
        }

        public void Execute(Action onExecuted)
        {
            var screen = _gui.Show<LeaguePopupViewModel>(GuiScreenType.Popup, false);
            // Kept so that OnComplete can finish the notification once the popup calls back.
            _onExecuted = onExecuted;
            
            screen.Init(_leagueDef, OnComplete);
        }

        private void OnComplete()
        {
            // Requests the reward cards for the league's drop set before completing.
            _commandProcessor.ExecuteCommand(new S.CommandGetRewardCards { setId = _leagueDef.OnAchiveDropId });
            _onExecuted();
        }

        public object Serialize()
        {
            var notification = new S.CommandShowLeaguePopupNotification { LeagueId = _leagueDef.Id };
            return new S.NotificationContainer { CommandShowLeaguePopupNotification = notification };
        }
    }
}
