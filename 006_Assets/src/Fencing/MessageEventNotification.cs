/*
 * Shows a message event and, when it is dismissed, continues the flow that raised it: after a
 * battle, before a fight or before a round. As in the main menu variant, the event definition is
 * read at construction, and Execute creates the event screen before SetData copies its view-model
 * text. The message type, game result and model id are kept so that Serialize can rebuild the same
 * notification.
 */
using System;
using S;
using UI;
using UnityEngine;

namespace Fencing
{
    internal class MessageEventNotification : FencingNotificationBase
    {
        private string _messageId;
        private string _modelId;
        private DraviBex.SharedLogic.Defs.MessageEventDef _messageEventDef;
        private MessageBoxEventScreen _message;
        private NotificationMessageType _messageType;
        /// <summary>
        /// Read only for the AfterBattle type.
        /// </summary>
        private EloRatingGameResult _gameResultToMessage;


        public MessageEventNotification(string messageId, NotificationMessageType typeMessage, EloRatingGameResult gameResult, string modelId)
        {
            _modelId = modelId;
            _messageType = typeMessage;
            _gameResultToMessage = gameResult;
            _messageId = messageId;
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

        private MessageBoxEventScreen CreateMessageBoxEvent(DraviBex.SharedLogic.Defs.MessageEventDef eventDef)
        {
            return MessageBoxScreen.ShowMessageEventNotification(eventDef);
        }

        protected override void SetupMessageBoxScreen(MessageBoxScreen msgBox, Action onExecuted)
        {
            var mainMenu = _gui.Get<CampaignMMXScreen>();
            if (mainMenu == null)
            {
                // Without the campaign main menu, the notification completes immediately and no
                // callback is wired.
                onExecuted();
                return;
            }
            // The event model with the stored id; Find gives null when none matches, and only the
            // PreBattle branch uses it.
            var model = mainMenu.Events.Find(x => x.ViewModel.Id == _modelId);
           
            msgBox.Setup(_messageCaption, _messageDescription, null, null, null, null,
                () => 
                {
                    // Each type routes to its own continuation; e.g. PreRound tells the mediator
                    // the first-round message was skipped, Default just completes, and any type
                    // not listed throws before onExecuted is called.
                    switch (_messageType)
                    {
                        case NotificationMessageType.AfterBattle:
                            GameBBMediator.ProcessPostBattleMessages(_gameResultToMessage);
                            break;
                        case NotificationMessageType.PreBattle:
                            model.ProcessStartFight();
                            break;
                        case NotificationMessageType.PreRound:
                            GameBBMediator.OnFirstRoundMessageSkipped();
                            break;
                        case NotificationMessageType.Default:
                            break;
                        default:
                            throw new Exception($"Not implemented {_messageType}");
                    }

                    onExecuted();
                },
                true);
        }

        public override object Serialize()
        {
            return new S.NotificationContainer
            {
                CommandMessageBoxEventNotification = new S.CommandMessageBoxEventNotification
                {
                    MessageId = _messageId,
                    NotificationMessageType = _messageType,
                    GameResult = _gameResultToMessage,
                    ModelId = _modelId
                }
            };
        }
    }
}
