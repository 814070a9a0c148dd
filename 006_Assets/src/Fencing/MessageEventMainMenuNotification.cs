/*
 * Shows a message event on the main menu. The event definition is looked up by id at construction,
 * which works because the base constructor has already injected DefinitionsComponent. Execute
 * reorders the base steps: it creates the event screen and gives it the event first, then SetData
 * copies the caption and description from the screen's view model.
 */
using System;
using DraviBex.SharedLogic.Defs;
using DraviBex.UI;
using DraviBex.Utils;
using UI;
using UnityEngine;

namespace Fencing
{
    class MessageEventMainMenuNotification : FencingNotificationBase
    {
        private string _messageId;
        private MessageEventDef _messageEventDef;
        private MessageBoxEventScreen _message;

        public MessageEventMainMenuNotification(string messageId)
        {
            _messageId = messageId;
            // Indexer lookup; the id must exist among the message events.
            _messageEventDef = DefinitionsComponent.Defs.MessageEventsById[messageId];
        }

        public override void Execute(Action onExecuted)
        {
            _message = CreateMessageBoxEvent(_messageEventDef);
            _message.SetMessageEvent(_messageEventDef);

            SetData();

            _msgWindow = _message.gameObject;
            SetupMessageBoxScreen(_message, onExecuted);
        }

        protected override void SetData()
        {
            _messageCaption = _message.GetViewModel.Caption;
            _messageDescription = _message.GetViewModel.Description;
            _buttonA = "unlock_no";
            _buttonB = "unlock_yes";
        }

        private MessageBoxEventScreen CreateMessageBoxEvent(MessageEventDef eventDef)
        {
            return MessageBoxScreen.ShowMessageEventNotification(eventDef);
        }

        protected override void SetupMessageBoxScreen(MessageBoxScreen msgBox, Action onExecuted)
        {
            var mainMenu = _gui.Get<CampaignMMXScreen>();
            // Without the campaign main menu, the box is hidden and the notification completes at
            // once.
            if (mainMenu == null)
            {
                _gui.Hide(msgBox.gameObject);
                onExecuted();
                return;
            }

            // Only the third callback is set, and it is onExecuted itself.
            msgBox.Setup(_messageCaption, _messageDescription, null, null, null, null, onExecuted, true);
        }

        public override object Serialize()
        {
            return new S.NotificationContainer{ MessageEventMainMenuNotification = new S.MessageEventMainMenuNotification {MessageId = _messageId}};
        }
    }
}
