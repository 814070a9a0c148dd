/*
 * Holds the displayed state of one club mission: a plain Id field, the wrapped model object, and
 * fifteen Property fields. Each Property has a plain accessor that reads it with GetValue and
 * writes it with SetValue. Code bound to a Property and code using its accessor therefore share
 * one stored value.
 */
using UiData;

namespace Fencing
{
    public class ClubMissionContext : Context, IModelReference
    {
        /// <summary>
        /// A plain field, unlike the other values, so changes to it go through no Property.
        /// </summary>
        public string Id;

        /// <summary>
        /// Only the constructor assigns this, because the setter is private.
        /// </summary>
        public object Model { get; private set; }

        public Property<string> NameProperty { get; } = new Property<string>();
        public Property<int> ProbabilityProperty { get; } = new Property<int>();
        public Property<int> DifficultyProperty { get; } = new Property<int>();
        /// <summary>
        /// Stored apart from the numeric Difficulty; nothing in this class derives one from the
        /// other, so both must be set.
        /// </summary>
        public Property<string> LocalizedDifficultyProperty { get; } = new Property<string>();
        /// <summary>
        /// Time and Duration are kept as strings exactly as given; this class does no formatting or
        /// parsing of them.
        /// </summary>
        public Property<string> TimeProperty { get; } = new Property<string>();
        public Property<string> DurationProperty { get; } = new Property<string>();
        /// <summary>
        /// Holds a nested RevenueContext object rather than a simple value.
        /// </summary>
        public Property<RevenueContext> RevenueProperty { get; } = new Property<RevenueContext>();
        public Property<bool> WasStartedProperty { get; } = new Property<bool>();
        public Property<bool> FinishedProperty { get; } = new Property<bool>();
        public Property<bool> ResultProperty { get; } = new Property<bool>();
        /// <summary>
        /// ClubMissionSlotContext keeps its own SlotIdProperty; nothing here keeps the two in step.
        /// </summary>
        public Property<int> SlotIdProperty { get; } = new Property<int>();
        public Property<bool> IsItemPrizeProperty { get; } = new Property<bool>();
        public Property<bool> IsRealProperty { get; } = new Property<bool>();
        public Property<bool> IsIngameProperty { get; } = new Property<bool>();
        public Property<bool> IsSliderBlinkingProperty { get; } = new Property<bool>();

        /// <summary>
        /// Sets only Model. Id stays null and every Property is left unset until a caller fills it.
        /// </summary>
        public ClubMissionContext(object model)
        {
            Model = model;
        }

        public string Name
        {
            get { return NameProperty.GetValue(); }
            set { NameProperty.SetValue(value); }
        }

        public int Probability
        {
            get { return ProbabilityProperty.GetValue(); }
            set { ProbabilityProperty.SetValue(value); }
        }

        public int Difficulty
        {
            get { return DifficultyProperty.GetValue(); }
            set { DifficultyProperty.SetValue(value); }
        }

        public string LocalizedDifficulty
        {
            get { return LocalizedDifficultyProperty.GetValue(); }
            set { LocalizedDifficultyProperty.SetValue(value); }
        }

        public string Time
        {
            get { return TimeProperty.GetValue(); }
            set { TimeProperty.SetValue(value); }
        }

        public string Duration
        {
            get { return DurationProperty.GetValue(); }
            set { DurationProperty.SetValue(value); }
        }

        public RevenueContext Revenue
        {
            get { return RevenueProperty.GetValue(); }
            set { RevenueProperty.SetValue(value); }
        }

        public bool WasStarted
        {
            get { return WasStartedProperty.GetValue(); }
            set { WasStartedProperty.SetValue(value); }
        }

        public bool Finished
        {
            get { return FinishedProperty.GetValue(); }
            set { FinishedProperty.SetValue(value); }
        }

        public bool Result
        {
            get { return ResultProperty.GetValue(); }
            set { ResultProperty.SetValue(value); }
        }

        public int SlotId
        {
            get { return SlotIdProperty.GetValue(); }
            set { SlotIdProperty.SetValue(value); }
        }

        public bool IsItemPrize
        {
            get { return IsItemPrizeProperty.GetValue(); }
            set { IsItemPrizeProperty.SetValue(value); }
        }

        public bool IsReal
        {
            get { return IsRealProperty.GetValue(); }
            set { IsRealProperty.SetValue(value); }
        }

        public bool IsIngame
        {
            get { return IsIngameProperty.GetValue(); }
            set { IsIngameProperty.SetValue(value); }
        }

        public bool IsSliderBlinking
        {
            get { return IsSliderBlinkingProperty.GetValue(); }
            set { IsSliderBlinkingProperty.SetValue(value); }
        }
    }
}
