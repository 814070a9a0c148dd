/*
 * Queues campaign message events as notifications. Each public Show or Add method asks the
 * campaign module for unreceived events of one trigger type for a level or event id. When events
 * are found, it passes the list to AddEventMessages, which queues one MessageEventNotification per
 * event and can show the queue right away. Events whose def is not repeatable are also reported
 * back through CommandMessageEventReceived. The bool results tell callers whether anything was
 * queued, while ShowEquipmentUpgradeWarning opens a message box directly instead of using the
 * queue.
 */
using System;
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

        /// <summary>
        /// modelId receives whatever the caller passed as args: an event id, a level id or null,
        /// depending on the public method.
        /// </summary>
        private void OnMessageEvent(string messageId, NotificationMessageType messageType, EloRatingGameResult gameResult,
                                    string modelId)
        {

            var message = new MessageEventNotification(messageId, messageType, gameResult,
                                                       modelId);
            var def = _sharedLogicCore.Defs.MessageEventsById[messageId];
            _notificationManager.AddNotification(message);
            // Repeatable events skip this command, so only non-repeatable ones are marked as
            // received in shared logic.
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
                // Only the last event keeps the requested type, and every earlier one becomes
                // Default. For example, three events queued with AfterBattle become Default,
                // Default, AfterBattle. An empty list queues nothing.
                if (i < availableMessageEvents.Count - 1)
                    currentMessageType = NotificationMessageType.Default;
                OnMessageEvent(availableMessageEvents[i].Id, currentMessageType, gameResult, args);
            }

            // With showNotifications false, the events stay queued until some other caller shows
            // the queue.
            if (showNotifications)
                _notificationManager.ShowNotifications();
        }

        public bool ShowOnStartFigthEventMesssages(CampaignMMXEventContext state)
        {
            List<MessageEventDef> availableMessageEvents;
            // Uses the same trigger as ShowMessageOnStartBattel but passes false, so the events
            // are queued without being shown. state.Id is the lookup key and is also passed as the
            // model id.
            if (_sharedLogicCore.Context.CampaignModule.HasUnreceivedMessageEvents(state.Id,MessageEventTriggerType.StartedCampaignEvent,out availableMessageEvents))
            {
                AddEventMessages(availableMessageEvents, NotificationMessageType.PreBattle, EloRatingGameResult.GameResultNone, state.Id,false);
                return true;
            }

            return false;
        }

        public bool ShowAfterBattelMessages(string levelId, EloRatingGameResult result)
        {
            List<MessageEventDef> availableMessageEvents;
            // Any result other than GameResultWin, including GameResultNone, selects
            // LostCampaignEvent.
            var messageEventTrigger = result == EloRatingGameResult.GameResultWin
                                          ? MessageEventTriggerType.WonCampaignEvent
                                          : MessageEventTriggerType.LostCampaignEvent;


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
            // Returns nothing and passes false, so unlocked-event messages are only queued, never
            // shown here.
            if (_sharedLogicCore.Context.CampaignModule.HasUnreceivedMessageEvents(levelId,MessageEventTriggerType.UnlockedEvent, out availableMessageEvents))
            {
                AddEventMessages(availableMessageEvents, NotificationMessageType.Default, EloRatingGameResult.GameResultNone,
                    null, false);
            }
        }



        public bool ShowPreRoundMessages(string leveiId)
        {
            List<MessageEventDef> availableMessageEvents;
            if (_sharedLogicCore.Context.CampaignModule.HasUnreceivedMessageEvents(leveiId ,MessageEventTriggerType.FirstRoundInEvent, out availableMessageEvents))
            {
                AddEventMessages(availableMessageEvents, NotificationMessageType.PreRound, EloRatingGameResult.GameResultNone,null);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Warns that the opponent is far stronger: the player may upgrade the equipment in the bank, or fight anyway.
        /// </summary>
        public void ShowEquipmentUpgradeWarning(Action fight, string descriptionId)
        {
            // The bank action is passed next to the upgrade button text, and fight is passed next
            // to the fight-anyway text.
            MessageBoxScreen.Show("equipment_upgrade_warning_caption", descriptionId, "equipment_upgrade_button",
                "fight_anyway_button", () => BankScreen.Show(BankScreenSubType.PackageShopScreen), fight);
        }

        public bool ShowMessageOnStartBattel(string levelId)
        {
            List<MessageEventDef> availableMessageEvents;
            if(_sharedLogicCore.Context.CampaignModule.HasUnreceivedMessageEvents(levelId,MessageEventTriggerType.StartedCampaignEvent,out availableMessageEvents))
            {
                // Unlike ShowOnStartFigthEventMesssages, this shows the queued notifications at
                // once.
                AddEventMessages(availableMessageEvents, NotificationMessageType.PreBattle, EloRatingGameResult.GameResultNone, levelId);
                return true;
            }
           
           return false;
        }
    }
}
