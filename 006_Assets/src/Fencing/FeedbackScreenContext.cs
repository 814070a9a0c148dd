/*
 * Bindable state for the feedback form. Email, Subject and Message each read and write a private
 * Property<string> that is also exposed for binding. Model is a settable reference that
 * FeedbackScreen assigns to itself.
 */
using UiData;

namespace Fencing
{
    public class FeedbackScreenContext : Context, IModelReference
    {
        /// <summary>
        /// FeedbackScreen.Send treats a null or empty value in any of these as a missing field.
        /// </summary>
        private readonly Property<string> _privateEmailProperty = new Property<string>();
        private readonly Property<string> _privateSubjectProperty = new Property<string>();
        private readonly Property<string> _privateMessageProperty = new Property<string>();

        public FeedbackScreenContext()
        {
        }

        public Property<string> EmailProperty
        {
            get { return _privateEmailProperty; }
        }

        public string Email
        {
            get { return EmailProperty.GetValue(); }
            set { EmailProperty.SetValue(value); }
        }

        public Property<string> SubjectProperty
        {
            get { return _privateSubjectProperty; }
        }

        public string Subject
        {
            get { return SubjectProperty.GetValue(); }
            set { SubjectProperty.SetValue(value); }
        }

        public Property<string> MessageProperty
        {
            get { return _privateMessageProperty; }
        }

        public string Message
        {
            get { return MessageProperty.GetValue(); }
            set { MessageProperty.SetValue(value); }
        }

        /// <summary>
        /// The setter is public so that FeedbackScreen.Awake can assign the model in an object
        /// initializer after calling the parameterless constructor.
        /// </summary>
        public object Model { get; set; }
    }
}
