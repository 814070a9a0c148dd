/*
 * Shared base for coach questions. Each subclass fills caption, description and button labels in
 * SetData and reacts in OnButtonA/OnButtonB, while this class shows the CoachQuestionScreen and
 * wires both buttons to run the hook and then complete the notification.
 */
using System;
using DraviBex.UI;

namespace Fencing
{
    public abstract class CoachQuestionNotification : FencingNotificationBase
    {
        protected bool _localizeDesc = true;
        protected S.CoachQestionType QuestionType;

        protected abstract override void SetData();

        protected CoachQuestionNotification(S.CoachQestionType questionType)
        {
            QuestionType = questionType;
        }

        protected override MessageBoxScreen CreateMessageBoxScreen()
        {
            return MessageBoxScreen.Show("CoachQuestionScreen");
        }

        public override object Serialize()
        {
            // Only the question type is stored; the serialized form carries no text.
            return new S.NotificationContainer { CommandCoachQuestionNotification = new S.CommandCoachQuestionNotification { questionType = QuestionType} };
        }

        protected override void SetupMessageBoxScreen(MessageBoxScreen msgBox, Action onExecuted)
        {
            // Unlike the base setup, no cancel callback is given and the timescale is not reset;
            // _localizeDesc is passed as the last argument.
            msgBox.Setup(_messageCaption, _messageDescription, _buttonA, _buttonB,
                () =>
                {
                    OnButtonA();
                    onExecuted();
                },
                () =>
                {
                    OnButtonB();
                    onExecuted();
                }, null, _localizeDesc);
        }
    }
}
