using UiData;

namespace Fencing
{
    /// <summary>
    /// What the battle screens show of a fencer: its name, the points to win, the duel and focus-tutorial modes,
    /// and its focus bar.
    /// </summary>
    public class SportsmanViewModel : Context
    {
        private readonly Property<string> _privateNameProperty = new Property<string>();

        public Property<string> NameProperty
        {
            get { return _privateNameProperty; }
        }

        public string Name
        {
            get { return NameProperty.GetValue(); }
            set { NameProperty.SetValue(value); }
        }

        private readonly Property<int> _privateMaxPointsProperty = new Property<int>();

        public Property<int> MaxPointsProperty
        {
            get { return _privateMaxPointsProperty; }
        }

        public int MaxPoints
        {
            get { return MaxPointsProperty.GetValue(); }
            set { MaxPointsProperty.SetValue(value); }
        }

        private readonly Property<bool> _privateIsDuelProperty = new Property<bool>();

        public Property<bool> IsDuelProperty
        {
            get { return _privateIsDuelProperty; }
        }

        public bool IsDuel
        {
            get { return IsDuelProperty.GetValue(); }
            set { IsDuelProperty.SetValue(value); }
        }

        private readonly Property<bool> _privateIsInFocusTutorialProperty = new Property<bool>();

        public Property<bool> IsInFocusTutorialProperty
        {
            get { return _privateIsInFocusTutorialProperty; }
        }

        public bool IsInFocusTutorial
        {
            get { return IsInFocusTutorialProperty.GetValue(); }
            set { IsInFocusTutorialProperty.SetValue(value); }
        }

        private readonly Property<bool> _privateIsRegenerateFocusProperty = new Property<bool>();

        public Property<bool> IsRegenerateFocusProperty
        {
            get { return _privateIsRegenerateFocusProperty; }
        }

        public bool IsRegenerateFocus
        {
            get { return IsRegenerateFocusProperty.GetValue(); }
            set { IsRegenerateFocusProperty.SetValue(value); }
        }

        public readonly VariableContext<SportsmanFocusContext> FocusEzVariableContext = new VariableContext<SportsmanFocusContext>(null);

        public SportsmanFocusContext Focus
        {
            get { return FocusEzVariableContext.Value; }
            set { FocusEzVariableContext.Value = value; }
        }
    }

    /// <summary>
    /// A fencer's focus bar (SportsmanFocus fills it): its value, its thresholds and the card bonuses that shape it.
    /// </summary>
    public class SportsmanFocusContext : Context
    {
        private readonly Property<bool> _privateAdditionFocusProperty = new Property<bool>();

        public Property<bool> AdditionFocusProperty
        {
            get { return _privateAdditionFocusProperty; }
        }

        public bool AdditionFocus
        {
            get { return AdditionFocusProperty.GetValue(); }
            set { AdditionFocusProperty.SetValue(value); }
        }

        private readonly Property<bool> _privateIncombustibleFocusProperty = new Property<bool>();

        public Property<bool> IncombustibleFocusProperty
        {
            get { return _privateIncombustibleFocusProperty; }
        }

        public bool IncombustibleFocus
        {
            get { return IncombustibleFocusProperty.GetValue(); }
            set { IncombustibleFocusProperty.SetValue(value); }
        }

        private readonly Property<bool> _privateIsEnabledProperty = new Property<bool>();

        public Property<bool> IsEnabledProperty
        {
            get { return _privateIsEnabledProperty; }
        }

        public bool IsEnabled
        {
            get { return IsEnabledProperty.GetValue(); }
            set { IsEnabledProperty.SetValue(value); }
        }

        private readonly Property<bool> _privateStopFocuseReplenishmentProperty = new Property<bool>();

        public Property<bool> StopFocuseReplenishmentProperty
        {
            get { return _privateStopFocuseReplenishmentProperty; }
        }

        public bool StopFocuseReplenishment
        {
            get { return StopFocuseReplenishmentProperty.GetValue(); }
            set { StopFocuseReplenishmentProperty.SetValue(value); }
        }

        private readonly Property<bool> _privateIsEnoughProperty = new Property<bool>();

        public Property<bool> IsEnoughProperty
        {
            get { return _privateIsEnoughProperty; }
        }

        public bool IsEnough
        {
            get { return IsEnoughProperty.GetValue(); }
            set { IsEnoughProperty.SetValue(value); }
        }

        private readonly Property<float> _privateRelativeValueProperty = new Property<float>();

        public Property<float> RelativeValueProperty
        {
            get { return _privateRelativeValueProperty; }
        }

        public float RelativeValue
        {
            get { return RelativeValueProperty.GetValue(); }
            set { RelativeValueProperty.SetValue(value); }
        }

        private readonly Property<float> _privateThresholdProperty = new Property<float>();

        public Property<float> ThresholdProperty
        {
            get { return _privateThresholdProperty; }
        }

        public float Threshold
        {
            get { return ThresholdProperty.GetValue(); }
            set { ThresholdProperty.SetValue(value); }
        }

        private readonly Property<float> _privateInvertedThresholdProperty = new Property<float>();

        public Property<float> InvertedThresholdProperty
        {
            get { return _privateInvertedThresholdProperty; }
        }

        public float InvertedThreshold
        {
            get { return InvertedThresholdProperty.GetValue(); }
            set { InvertedThresholdProperty.SetValue(value); }
        }

        private readonly Property<float> _privateAbilityCostProperty = new Property<float>();

        public Property<float> AbilityCostProperty
        {
            get { return _privateAbilityCostProperty; }
        }

        public float AbilityCost
        {
            get { return AbilityCostProperty.GetValue(); }
            set { AbilityCostProperty.SetValue(value); }
        }
    }
}
