/*
 * Holds the bindable state for the pre-battle screen that compares the player with the opponent:
 * names, stat strings, style and school labels, ratings, slot collections, and flags for loading,
 * description, actions and a countdown. Each value lives in a Property or Collection object. Most
 * values also have a plain get/set wrapper that forwards to GetValue and SetValue, so code can use
 * either the wrapper or the Property itself. RepertuarScreen creates the context with itself as
 * the model and then writes the values while it is enabled.
 */
using DraviBex.SharedLogic.Defs;
using UiData;

namespace Fencing
{
    /// <summary>
    /// Values are only stored here. RepertuarScreen and its subclass compute them and write them
    /// in, and any formatting to text is done before they arrive.
    /// </summary>
    public class RepertuarContext : Context, IModelReference
    {
        /// <summary>
        /// Player stats arrive already formatted as text, so these properties hold strings rather
        /// than numbers. The school icon holds the school group's enum name as text.
        /// </summary>
        public Property<string> PlayerNameProperty { get; } = new Property<string>();
        public Property<string> PlayerPowerProperty { get; } = new Property<string>();
        public Property<string> PlayerEnergyProperty { get; } = new Property<string>();
        public Property<string> PlayerDefenceProperty { get; } = new Property<string>();
        public Property<string> PlayerAttackProperty { get; } = new Property<string>();
        public Property<string> PlayerSchoolIconProperty { get; } = new Property<string>();
        public Property<string> PlayerStyleNameProperty { get; } = new Property<string>();
        public Property<string> PlayerSchoolNameProperty { get; } = new Property<string>();

        /// <summary>
        /// Opponent counterparts of the player properties above, filled the same way from the
        /// opponent's card effects and style.
        /// </summary>
        public Property<string> OpponentNameProperty { get; } = new Property<string>();
        public Property<string> OpponentPowerProperty { get; } = new Property<string>();
        public Property<string> OpponentEnergyProperty { get; } = new Property<string>();
        public Property<string> OpponentDefenceProperty { get; } = new Property<string>();
        public Property<string> OpponentAttackProperty { get; } = new Property<string>();
        public Property<string> OpponentSchoolIconProperty { get; } = new Property<string>();
        public Property<string> OpponentStyleNameProperty { get; } = new Property<string>();
        public Property<string> OpponentSchoolNameProperty { get; } = new Property<string>();
        /// <summary>
        /// Properties kept in private readonly fields are exposed only through get-only Property
        /// accessors below. The Property instance a binding holds is therefore never replaced; only
        /// its value changes.
        /// </summary>
        private readonly Property<int> _privatePlayerExperienceProperty = new Property<int>();
        private readonly Property<int> _privateOpponentExperienceProperty = new Property<int>();
        private readonly Property<bool> _privateIsDescriptionVisibleProperty = new Property<bool>(false);
        private readonly Property<bool> _privateTrainingInProgressProperty = new Property<bool>(false);
        /// <summary>
        /// Player and opponent slot collections. The screen clears them and refills them with one
        /// RepertuarSlot per visible battle action slot.
        /// </summary>
        private readonly Collection<RepertuarSlot> _privateSlots = new Collection<RepertuarSlot>();
        private readonly Collection<RepertuarSlot> _privateOpponentSlots = new Collection<RepertuarSlot>();
        private readonly Property<bool> _privateLoadingProperty = new Property<bool>(false);
        private readonly Property<bool> _privateActionsVisibleProperty = new Property<bool>(false);
        /// <summary>
        /// Countdown values written each frame by the auto-starting screen variant: whole seconds
        /// left, and the elapsed fraction.
        /// </summary>
        private readonly Property<int> _privateSecondsRemainingProperty = new Property<int>(false);
        private readonly Property<float> _privateSecondsRemainingRelativeProperty = new Property<float>(false);

        /// <summary>
        /// These four are public get-only auto properties rather than field-backed ones; the
        /// wrappers near the end forward to them in the same way.
        /// </summary>
        public Property<bool> IsShowStatsProperty { get; } = new Property<bool>(false);
        public Property<int> PlayerRatingProperty { get; } = new Property<int>(false);
        public Property<int> OpponentRatingProperty { get; } = new Property<int>(false);
        public Property<bool> IsPvpProperty { get; } = new Property<bool>(false);

        /// <summary>
        /// The model is whatever object the caller passes (the screen passes itself), and the
        /// private setter keeps it fixed afterwards.
        /// </summary>
        public RepertuarContext(object model)
        {
            Model = model;
        }

        public object Model { get; private set; }

        public Property<bool> IsDescriptionVisibleProperty
        {
            get { return _privateIsDescriptionVisibleProperty; }
        }

        /// <summary>
        /// Set to true and false by the screen's bindable ShowDesc and HideDesc methods.
        /// </summary>
        public bool IsDescriptionVisible
        {
            get { return IsDescriptionVisibleProperty.GetValue(); }
            set { IsDescriptionVisibleProperty.SetValue(value); }
        }

        public Property<bool> TrainingInProgressProperty
        {
            get { return _privateTrainingInProgressProperty; }
        }

        /// <summary>
        /// The screen resets this to false when it first builds the context.
        /// </summary>
        public bool TrainingInProgress
        {
            get { return TrainingInProgressProperty.GetValue(); }
            set { TrainingInProgressProperty.SetValue(value); }
        }

        /// <summary>
        /// Always the same readonly instance, which the screen subscribes to once and then refills
        /// in place.
        /// </summary>
        public Collection<RepertuarSlot> Slots
        {
            get { return _privateSlots; }
        }

        public Collection<RepertuarSlot> OpponentSlots
        {
            get { return _privateOpponentSlots; }
        }

        /// <summary>
        /// Each wrapper like this one reads and writes through the public Property, so bindings on
        /// the Property and code using the wrapper share one value.
        /// </summary>
        public string PlayerName
        {
            get { return PlayerNameProperty.GetValue(); }
            set { PlayerNameProperty.SetValue(value); }
        }

        public string PlayerPower
        {
            get { return PlayerPowerProperty.GetValue(); }
            set { PlayerPowerProperty.SetValue(value); }
        }

        public string PlayerEnergy
        {
            get { return PlayerEnergyProperty.GetValue(); }
            set { PlayerEnergyProperty.SetValue(value); }
        }

        public string PlayerDefence
        {
            get { return PlayerDefenceProperty.GetValue(); }
            set { PlayerDefenceProperty.SetValue(value); }
        }

        public string PlayerAttack
        {
            get { return PlayerAttackProperty.GetValue(); }
            set { PlayerAttackProperty.SetValue(value); }
        }

        public string PlayerSchoolIcon
        {
            get { return PlayerSchoolIconProperty.GetValue(); }
            set { PlayerSchoolIconProperty.SetValue(value); }
        }

        public string PlayerStyleName
        {
            get { return PlayerStyleNameProperty.GetValue(); }
            set { PlayerStyleNameProperty.SetValue(value); }
        }

        public string PlayerSchoolName
        {
            get { return PlayerSchoolNameProperty.GetValue(); }
            set { PlayerSchoolNameProperty.SetValue(value); }
        }

        public string OpponentName
        {
            get { return OpponentNameProperty.GetValue(); }
            set { OpponentNameProperty.SetValue(value); }
        }

        public string OpponentPower
        {
            get { return OpponentPowerProperty.GetValue(); }
            set { OpponentPowerProperty.SetValue(value); }
        }

        public string OpponentEnergy
        {
            get { return OpponentEnergyProperty.GetValue(); }
            set { OpponentEnergyProperty.SetValue(value); }
        }

        public string OpponentDefence
        {
            get { return OpponentDefenceProperty.GetValue(); }
            set { OpponentDefenceProperty.SetValue(value); }
        }

        public string OpponentAttack
        {
            get { return OpponentAttackProperty.GetValue(); }
            set { OpponentAttackProperty.SetValue(value); }
        }

        public string OpponentSchoolIcon
        {
            get { return OpponentSchoolIconProperty.GetValue(); }
            set { OpponentSchoolIconProperty.SetValue(value); }
        }

        public string OpponentStyleName
        {
            get { return OpponentStyleNameProperty.GetValue(); }
            set { OpponentStyleNameProperty.SetValue(value); }
        }

        public string OpponentSchoolName
        {
            get { return OpponentSchoolNameProperty.GetValue(); }
            set { OpponentSchoolNameProperty.SetValue(value); }
        }

        /// <summary>
        /// Experience values are integers, unlike the text stats above.
        /// </summary>
        public Property<int> PlayerExperienceProperty
        {
            get { return _privatePlayerExperienceProperty; }
        }

        public int PlayerExperience
        {
            get { return PlayerExperienceProperty.GetValue(); }
            set { PlayerExperienceProperty.SetValue(value); }
        }

        public Property<int> OpponentExperienceProperty
        {
            get { return _privateOpponentExperienceProperty; }
        }

        public int OpponentExperience
        {
            get { return OpponentExperienceProperty.GetValue(); }
            set { OpponentExperienceProperty.SetValue(value); }
        }

        public Property<bool> LoadingProperty
        {
            get { return _privateLoadingProperty; }
        }

        /// <summary>
        /// The screen sets Loading when a battle start begins and checks it to avoid starting
        /// twice. It is cleared on return from battle or when OnLoadingComplete is called.
        /// </summary>
        public bool Loading
        {
            get { return LoadingProperty.GetValue(); }
            set { LoadingProperty.SetValue(value); }
        }

        public Property<bool> ActionsVisibleProperty
        {
            get { return _privateActionsVisibleProperty; }
        }

        /// <summary>
        /// Copied from the screen's inspector field of the same name each time the screen is
        /// enabled.
        /// </summary>
        public bool ActionsVisible
        {
            get { return ActionsVisibleProperty.GetValue(); }
            set { ActionsVisibleProperty.SetValue(value); }
        }

        public Property<int> SecondsRemainingProperty
        {
            get { return _privateSecondsRemainingProperty; }
        }

        /// <summary>
        /// Whole seconds left, rounded up, so 1.2 seconds left shows as 2.
        /// </summary>
        public int SecondsRemaining
        {
            get { return SecondsRemainingProperty.GetValue(); }
            set { SecondsRemainingProperty.SetValue(value); }
        }

        public Property<float> SecondsRemainingRelativeProperty
        {
            get { return _privateSecondsRemainingRelativeProperty; }
        }

        /// <summary>
        /// Elapsed part of the countdown, from 0 at the start to 1 when the battle starts. For a 2
        /// second countdown, 0.5 seconds in gives 0.25.
        /// </summary>
        public float SecondsRemainingRelative
        {
            get { return SecondsRemainingRelativeProperty.GetValue(); }
            set { SecondsRemainingRelativeProperty.SetValue(value); }
        }

        /// <summary>
        /// Mirrors the current level's ShowStats flag. The auto-starting screen also uses it to
        /// choose the countdown length.
        /// </summary>
        public bool IsShowStats
        {
            get { return IsShowStatsProperty.GetValue(); }
            set { IsShowStatsProperty.SetValue(value); }
        }

        public int PlayerRating
        {
            get { return PlayerRatingProperty.GetValue(); }
            set { PlayerRatingProperty.SetValue(value); }
        }

        /// <summary>
        /// Derived from opponent power rather than read from a stored rating; see the screen's
        /// OnEnable.
        /// </summary>
        public int OpponentRating
        {
            get { return OpponentRatingProperty.GetValue(); }
            set { OpponentRatingProperty.SetValue(value); }
        }

        /// <summary>
        /// True when the current game mode is Duel.
        /// </summary>
        public bool IsPvp
        {
            get { return IsPvpProperty.GetValue(); }
            set { IsPvpProperty.SetValue(value); }
        }
    }
}
