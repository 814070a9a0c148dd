using UiData;

namespace Fencing
{
    /// <summary>
    /// A fencer's view model (Sportsman.ViewModel): the name the top bar and the fight screens show, and the
    /// fight's score limit, duel mode and focus-tutorial marks the rounds set.
    /// </summary>
    public class SportsmanContext : Context
    {
        public Property<string> NameProperty { get; } = new Property<string>();
        public string Name
        {
            get => NameProperty.GetValue();
            set => NameProperty.SetValue(value);
        }

        public Property<int> MaxPointsProperty { get; } = new Property<int>();
        public int MaxPoints
        {
            get => MaxPointsProperty.GetValue();
            set => MaxPointsProperty.SetValue(value);
        }

        public Property<bool> IsDuelProperty { get; } = new Property<bool>();
        public bool IsDuel
        {
            get => IsDuelProperty.GetValue();
            set => IsDuelProperty.SetValue(value);
        }

        public Property<bool> IsInFocusTutorialProperty { get; } = new Property<bool>();
        public bool IsInFocusTutorial
        {
            get => IsInFocusTutorialProperty.GetValue();
            set => IsInFocusTutorialProperty.SetValue(value);
        }

        public Property<bool> IsRegenerateFocusProperty { get; } = new Property<bool>();
        public bool IsRegenerateFocus
        {
            get => IsRegenerateFocusProperty.GetValue();
            set => IsRegenerateFocusProperty.SetValue(value);
        }
    }
}
