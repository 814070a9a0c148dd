using UiData;

namespace Fencing
{
    /// <summary>A dialog's texts: caption, description and the two buttons' labels (a button without a label is not shown).</summary>
    public class MessageBoxContext : Context, IModelReference
    {
        public MessageBoxContext(object model)
        {
            Model = model;
        }

        public object Model { get; private set; }

        public Property<string> CaptionProperty { get; } = new Property<string>();
        public string Caption
        {
            get => CaptionProperty.GetValue();
            set => CaptionProperty.SetValue(value);
        }

        public Property<string> DescriptionProperty { get; } = new Property<string>();
        public string Description
        {
            get => DescriptionProperty.GetValue();
            set => DescriptionProperty.SetValue(value);
        }

        public Property<string> ButtonAProperty { get; } = new Property<string>();
        public string ButtonA
        {
            get => ButtonAProperty.GetValue();
            set => ButtonAProperty.SetValue(value);
        }

        public Property<string> ButtonBProperty { get; } = new Property<string>();
        public string ButtonB
        {
            get => ButtonBProperty.GetValue();
            set => ButtonBProperty.SetValue(value);
        }
    }
}
