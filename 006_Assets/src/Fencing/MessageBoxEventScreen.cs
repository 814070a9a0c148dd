using System;
using DraviBex.SharedLogic.Defs;
using S;
using UiData;

namespace Fencing
{
    /// <summary>
    /// A message from someone (the coach, the manager, a fencer, a letter): a dialog whose portrait is its sender's.
    /// It shows the message events of the definitions and the coach's and manager's hints.
    /// </summary>
    public class MessageBoxEventScreen : MessageBoxScreen
    {
        private MessageBoxEventContext _viewModel;

        public MessageBoxEventContext GetViewModel
        {
            get { return _viewModel; }
        }

        public MessageEventSenderType SenderType
        {
            get { return _viewModel.Sender; }
            set
            {
                _viewModel.Sender = value;
                _viewModel.IsFencer = value == MessageEventSenderType.Fencer;
            }
        }

        protected override void CreateContext()
        {
            bng = _viewModel = new MessageBoxEventContext(this);
        }

        public void SetMessageEvent(MessageEventDef messageEventDef, Action tapAction = null)
        {
            Setup(messageEventDef.CaptionId, messageEventDef.DescriptionId, null, null, null, null, tapAction);
            SenderType = messageEventDef.SenderType;
        }

        public void SetCoachHit(string description, string caption, Action tapAction)
        {
            Setup(caption, description, null, null, null, null, tapAction);
            SenderType = MessageEventSenderType.Trainer;
        }

        public void SetManager(string caption, string description, Action tapAction)
        {
            Setup(caption, description, null, null, null, null, tapAction);
            SenderType = MessageEventSenderType.Manager;
        }
    }

    public class MessageBoxEventContext : MessageBoxContext
    {
        public MessageBoxEventContext(object model) : base(model)
        {
        }

        public Property<MessageEventSenderType> SenderProperty { get; } = new Property<MessageEventSenderType>();
        public MessageEventSenderType Sender
        {
            get => SenderProperty.GetValue();
            set => SenderProperty.SetValue(value);
        }

        public Property<bool> IsFencerProperty { get; } = new Property<bool>();
        public bool IsFencer
        {
            get => IsFencerProperty.GetValue();
            set => IsFencerProperty.SetValue(value);
        }
    }
}
