using System.Collections.Generic;
using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Defs;
using DraviBex.SharedLogicClient;
using DraviBex.UI;
using S;
using UnityDI;

namespace Fencing
{
    internal class CampaignMessagesManager : InitableMonoBehaviour
    {
        [Dependency]
        private SharedLogicCore _sharedLogicCore;
        [Dependency]
        private FencingNotificationManager _notificationManager;
        [Dependency]
        private CommandProcessor _commandProcessor;
        [Dependency]
        private IFencingStats _fencingStats;
        [Dependency]
        private Gui _gui;

        private void OnMessageEvent(string messageId, NotificationMessageType messageType, EloRatingGameResult gameResult,
                                    string modelId)
        {

            var message = new MessageEventNotification(messageId, messageType, gameResult,
                                                       modelId);
            var def = _sharedLogicCore.Defs.MessageEventsById[messageId];
            _notificationManager.AddNotification(message);
            if (!def.IsRepeatable)
                _commandProcessor.ExecuteCommand(new CommandMessageEventReceived {MessageEventId = messageId});
        }

        private void AddEventMessages(List<MessageEventDef> availableMessageEvents,
                                      NotificationMessageType notificationMessageType, EloRatingGameResult gameResult,
                                      string args, bool showNotifications = true)
        {
            for (var i = 0; i < availableMessageEvents.Count; i++)
            {
                var currentMessageType = notificationMessageType;
                if (i < availableMessageEvents.Count - 1)
                    currentMessageType = NotificationMessageType.Default;
                OnMessageEvent(availableMessageEvents[i].Id, currentMessageType, gameResult, args);
            }

            if (showNotifications)
                _notificationManager.ShowNotifications();
        }

        public bool ShowOnStartFigthEventMesssages(CampaignMMXEventContext state)
        {
            List<MessageEventDef> availableMessageEvents;
            if (_sharedLogicCore.Context.CampaignModule.HasUnreceivedMessageEvents(state.Id,MessageEventTriggerType.OnBattleStart,out availableMessageEvents))
            {
                AddEventMessages(availableMessageEvents, NotificationMessageType.OnBattleStart, EloRatingGameResult.Invalid, state.Id,false);
                return true;
            }

            return false;
        }

        public bool ShowAfterBattelMessages(string levelId, EloRatingGameResult result)
        {
            List<MessageEventDef> availableMessageEvents;
            var messageEventTrigger = result == EloRatingGameResult.Win
                                          ? MessageEventTriggerType.AfterBattleWin
                                          : MessageEventTriggerType.AfterBattleLose;


            if (_sharedLogicCore.Context.CampaignModule.HasUnreceivedMessageEvents(levelId, messageEventTrigger, out availableMessageEvents))
            {
                AddEventMessages(availableMessageEvents, NotificationMessageType.AfterBattle, result, null);
                return true;
            }

            return false;
        }

        public void AddEventMessageOpenEventToNotificationQueue(string levelId)
        {
            List<MessageEventDef> availableMessageEvents;
            if (_sharedLogicCore.Context.CampaignModule.HasUnreceivedMessageEvents(levelId,MessageEventTriggerType.OnEventOpen, out availableMessageEvents))
            {
                AddEventMessages(availableMessageEvents, NotificationMessageType.OnEventOpen, EloRatingGameResult.Invalid,
                    null, false);
            }
        }



        public bool ShowPreRoundMessages(string leveiId)
        {
            List<MessageEventDef> availableMessageEvents;
            if (_sharedLogicCore.Context.CampaignModule.HasUnreceivedMessageEvents(leveiId ,MessageEventTriggerType.BeforeOchko, out availableMessageEvents))
            {
                AddEventMessages(availableMessageEvents, NotificationMessageType.Ochko, EloRatingGameResult.Invalid,null);
                return true;
            }

            return false;
        }

        public bool ShowMessageOnStartBattel(string levelId)
        {
            List<MessageEventDef> availableMessageEvents;
            if(_sharedLogicCore.Context.CampaignModule.HasUnreceivedMessageEvents(levelId,MessageEventTriggerType.OnBattleStart,out availableMessageEvents))
            {
                AddEventMessages(availableMessageEvents, NotificationMessageType.OnBattleStart, EloRatingGameResult.Invalid, levelId);
                return true;
            }
           
           return false;
        }
    }
}
