/*
 * Notifications for tower events. MkTowerNotification gives them a dismiss callback that closes
 * the window and completes, and serializes the tower message type. The subclasses choose the text
 * and the tower screen for closing, failure, first entry and first finish of a mode. The failure
 * variant also records that its notice was shown, and the first-finish variant also stores the
 * tower mode, which drives both its description and its button.
 */
using System;
using DraviBex.SharedLogicClient;
using DraviBex.UI;
using UnityDI;
using UnityEngine;

namespace Fencing
{
    public abstract class MkTowerNotification : FencingNotificationBase
    {
        protected S.TowerMessage MessageType;

        protected MkTowerNotification(S.TowerMessage messageType)
        {
            MessageType = messageType;
        }

        protected override void SetupMessageBoxScreen(MessageBoxScreen msgBox, Action onExecuted)
        {
            GameObject gameObj = msgBox.gameObject;

            // Only the third callback is used; it closes the captured window object before
            // completing.
            msgBox.Setup(_messageCaption, _messageDescription, null, null, null, null, () =>
            {
                _gui.Close(gameObj);
                onExecuted();
            }, true);
        }

        public override object Serialize()
        {
            return new S.NotificationContainer { CommandMkTowerNotification = new S.CommandMkTowerNotification { TowerMessage = MessageType } };
        }
    }

    public class MkTowerNotificationClose : MkTowerNotification
    {
        public MkTowerNotificationClose(S.TowerMessage messageType) : base(messageType)
        {
        }

        protected override void SetData()
        {
            // Only the description is set, so the caption stays unset.
            _messageDescription = "close_tower";
        }

        protected override void SetupMessageBoxScreen(MessageBoxScreen msgBox, Action onExecuted)
        {
            GameObject gameObj = msgBox.gameObject;

            msgBox.Setup(_messageCaption, _messageDescription, null, null, null, null, () =>
            {
                _gui.Close(gameObj);
                onExecuted();
            }, true);
        }

        protected override MessageBoxScreen CreateMessageBoxScreen()
        {
            // Uses the Next button on the close-tower background.
            return MessageBoxScreen.ShowMkTowerEvent(ButtonType.Next, BackgroundType.CloseTower);
        }
    }

    public class MkTowerNotificationFailed : MkTowerNotification
    {
        [Dependency] 
        private CommandProcessor _commandProcessor;
        
        public MkTowerNotificationFailed(S.TowerMessage messageType) : base(messageType)
        {
            // Injects _commandProcessor; the base constructor has already run by this point.
            ContainerHolder.Container.BuildUp(this);
        }

        protected override void SetData()
        {
            _messageCaption = "mk_tower_failed_caption";
            _messageDescription = "mk_tower_failed_description";
            _buttonA = "unlock_yes";
            _buttonB = null;
        }

        public override void Execute(Action onExecuted)
        {
            base.Execute(onExecuted);

            // Sent as soon as the box is shown, marking the failure notice as shown.
            _commandProcessor.ExecuteCommand(new S.CommandSetTowerFailNotificationShowedState { value = true });
        }

        protected override MessageBoxScreen CreateMessageBoxScreen()
        {
            // Relies on SetData having filled the caption and description, which base Execute does
            // before creating the screen.
            return MessageBoxScreen.ShowCoachHit(_messageCaption, _messageDescription, null, "MessageBoxEventScreen");
        }
    }

    public class MkTowerNotificationFirstTimeEntered : MkTowerNotification
    {
        public MkTowerNotificationFirstTimeEntered(S.TowerMessage messageType) : base(messageType)
        {
        }

        protected override void SetData()
        {
            _messageCaption = "tutorial_fight_basics_intro_caption";
            _messageDescription = "welcome_tower";
        }

        protected override MessageBoxScreen CreateMessageBoxScreen()
        {
            // The callback given to the screen does nothing; completion goes through
            // SetupMessageBoxScreen.
            return MessageBoxScreen.ShowManager(_messageCaption, _messageDescription, () => { }, "MessageBoxEventScreen");
        }
    }

    public class MkTowerNotificationFirstTimeFinished : MkTowerNotification
    {
        protected S.MkTowerMode MkTowerMode;

        public MkTowerNotificationFirstTimeFinished(S.TowerMessage messageType, S.MkTowerMode mkTowerMode) : base(messageType)
        {
            MkTowerMode = mkTowerMode;
        }

        /// <summary>
        /// Finish only when the mode's numeric value equals the number of declared modes; e.g. with
        /// 3 declared values, mode value 3 gives Finish and 2 gives Next.
        /// </summary>
        private ButtonType ButtonType => (Enum.GetValues(typeof(S.MkTowerMode)).Length == (int)MkTowerMode) ? ButtonType.Finish : ButtonType.Next;

        private string Description
        {
            get
            {
                // Only Normal and Expert have a description key; any other mode throws.
                switch (MkTowerMode)
                {
                    case S.MkTowerMode.Normal:
                        return "mktower_finished_normal_mode_desc";
                    case S.MkTowerMode.Expert:
                        return "mktower_finished_expert_mode_desc";
                    default:
                        throw new Exception($"Type {MkTowerMode} not defined!");
                }
            }
        }

        protected override void SetData()
        {
            _messageDescription = Description;
        }

        public override void Execute(Action onExecuted)
        {
            // Replaces the base flow so that the button and background can be chosen; SetData runs
            // first because the description depends on the mode.
            SetData();

            var msgBox = CreateMessageBoxScreen(ButtonType, BackgroundType.EndMode);
            _msgWindow = msgBox.gameObject;
            SetupMessageBoxScreen(msgBox, onExecuted);
        }

        private MessageBoxScreen CreateMessageBoxScreen(ButtonType buttonType, BackgroundType backgroundType)
        {
            return MessageBoxScreen.ShowMkTowerEvent(buttonType, backgroundType);
        }

        public override object Serialize()
        {
            // Adds the mode so that a rebuilt notification shows the same text and button.
            return new S.NotificationContainer
            {
                CommandMkTowerNotification = new S.CommandMkTowerNotification { TowerMessage = MessageType, MkTowerMode = MkTowerMode }
            };
        }
    }
}
