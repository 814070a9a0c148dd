/*
 * Shows a message box whose caption, description, two action strings and sender type all come from
 * the constructor and are serialized unchanged. SetData has nothing to fill, since these fields
 * are used directly.
 */
using System;
using UI;

namespace Fencing
{
    public class MessageBoxNotification : FencingNotificationBase
    {
        private readonly string _caption;
        private readonly string _description;
        private readonly string _aAction;
        private readonly string _bAction;
        private readonly S.MessageEventSenderType _sender;

        public MessageBoxNotification(string caption, string description, string aAction, string bAction, S.MessageEventSenderType sender)
        {
            _caption = caption;
            _description = description;
            _aAction = aAction;
            _bAction = bAction;
            _sender = sender;
        }

        protected override void SetData()
        {
        }

        protected override MessageBoxScreen CreateMessageBoxScreen()
        {
            return MessageBoxScreen.Show("MessageBoxEventScreen");
        }

        protected override void SetupMessageBoxScreen(MessageBoxScreen msgBox, Action onExecuted)
        {
            var gameObj = msgBox.gameObject;
            // Only the third callback is set: it closes the window and completes the notification,
            // while the two action strings go in as the button parameters.
            msgBox.Setup(_caption, _description, _aAction, _bAction, null, null, () => 
            {
                _gui.Close(gameObj);
                onExecuted();
            }, true);

            // The cast requires the MessageBoxEventScreen prefab to create that screen type,
            // otherwise it throws.
            var screen = (MessageBoxEventScreen)msgBox;
            screen.SenderType = _sender;
        }

        public override object Serialize()
        {
            return new S.NotificationContainer
            {
                CommandMessageBoxNotification = new S.CommandMessageBoxNotification
                {
                    Caption             = _caption,
                    Description         = _description,
                    AAction             = _aAction,
                    BAction             = _bAction,
                    MessageEventSenderType = _sender
                }
            };
        }
    }
}
