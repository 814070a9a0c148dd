/*
 * Declares two view-model classes for the main menu, MainMenuContext and DailyQuestContext, which
 * store state and compute nothing. Each value is kept in a Property object or a VariableContext
 * slot, with a plain C# property that reads and writes through it. Some Property objects sit in
 * private readonly fields behind expression-bodied getters, others in get-only auto-properties.
 * Both forms create one Property per instance at construction and never replace it, so any
 * reference taken to a Property stays attached to the same value. DailyQuestContext is nested into
 * MainMenuContext through the DailyQuest slot, which is seeded with its own instance.
 */
using System;
using UiData;

namespace Fencing
{
    /// <summary>
    /// Main menu state: feature flags, progress figures, preformatted text and a set of locker
    /// slots. Whoever assigns the wrapper properties decides every value here, since the class
    /// derives nothing itself.
    /// </summary>
    public class MainMenuContext : MonoBehaviourContext, IModelReference
    {
        public MainMenuContext() { }

        /// <summary>
        /// Settable IModelReference link; nothing in this class reads or assigns it.
        /// </summary>
        public object Model { get; set; }

        /// <summary>
        /// Backing storage for IsDebugMode; the field is readonly, so only its value changes, never
        /// the Property object.
        /// </summary>
        private readonly Property<bool> _privateIsDebugModeProperty = new Property<bool>();
        public Property<bool> IsDebugModeProperty => _privateIsDebugModeProperty;

        public bool IsDebugMode
        {
            get => IsDebugModeProperty.GetValue();
            set => IsDebugModeProperty.SetValue(value);
        }

        /// <summary>
        /// OnlyPlayAvailable is an independent flag; setting it does not alter any other property
        /// in this class.
        /// </summary>
        private readonly Property<bool> _privateOnlyPlayAvailableProperty = new Property<bool>();
        public Property<bool> OnlyPlayAvailableProperty => _privateOnlyPlayAvailableProperty;

        public bool OnlyPlayAvailable
        {
            get => OnlyPlayAvailableProperty.GetValue();
            set => OnlyPlayAvailableProperty.SetValue(value);
        }

        /// <summary>
        /// From here many flags use a get-only auto-property instead of a private field; the
        /// behaviour is the same: one Property created at construction and exposed for reading.
        /// </summary>
        public Property<bool> IsNewAchievementsProperty { get;} = new Property<bool>();
        public bool IsNewAchievements
        {
            get => IsNewAchievementsProperty.GetValue();
            set => IsNewAchievementsProperty.SetValue(value);
        }

        /// <summary>
        /// IsTockensRefilled, like the neighbouring Is… flags, is a plain bool with no reset logic
        /// here; it stays true until something assigns false.
        /// </summary>
        public Property<bool> IsTockensRefilledProperty { get;} = new Property<bool>();
        public bool IsTockensRefilled
        {
            get => IsTockensRefilledProperty.GetValue();
            set => IsTockensRefilledProperty.SetValue(value);
        }

        public Property<bool> IsNewCardsProperty { get;} = new Property<bool>();
        public bool IsNewCards
        {
            get => IsNewCardsProperty.GetValue();
            set => IsNewCardsProperty.SetValue(value);
        }

        public Property<bool> IsMissionEndedProperty { get;} = new Property<bool>();
        public bool IsMissionEnded
        {
            get => IsMissionEndedProperty.GetValue();
            set => IsMissionEndedProperty.SetValue(value);
        }

        public Property<bool> IsNewStylesProperty { get;} = new Property<bool>();
        public bool IsNewStyles
        {
            get => IsNewStylesProperty.GetValue();
            set => IsNewStylesProperty.SetValue(value);
        }

        public Property<bool> IsNewBetterCardProperty { get;} = new Property<bool>();
        public bool IsNewBetterCard
        {
            get => IsNewBetterCardProperty.GetValue();
            set => IsNewBetterCardProperty.SetValue(value);
        }
        /// <summary>
        /// MkTowerStarted and MkEndTimer are separate properties; setting one leaves the other
        /// unchanged.
        /// </summary>
        public Property<bool> MkTowerStartedProperty { get;} = new Property<bool>();
        public bool MkTowerStarted
        {
            get => MkTowerStartedProperty.GetValue();
            set => MkTowerStartedProperty.SetValue(value);
        }

        /// <summary>
        /// The timer is held as a string, so any formatting of remaining time must be done before
        /// assignment.
        /// </summary>
        public Property<string> MkEndTimerProperty { get;} = new Property<string>();
        public string MkEndTimer
        {
            get => MkEndTimerProperty.GetValue();
            set => MkEndTimerProperty.SetValue(value);
        }

        /// <summary>
        /// PlayerAttackSpeed, AIAttackSpeed and AIState are all strings, so numeric or enum values
        /// must be converted to text before they are stored.
        /// </summary>
        private readonly Property<string> _privatePlayerAttackSpeedProperty = new Property<string>();
        public Property<string> PlayerAttackSpeedProperty => _privatePlayerAttackSpeedProperty;

        public string PlayerAttackSpeed
        {
            get => PlayerAttackSpeedProperty.GetValue();
            set => PlayerAttackSpeedProperty.SetValue(value);
        }

        private readonly Property<string> _privateAIAttackSpeedProperty = new Property<string>();
        public Property<string> AIAttackSpeedProperty => _privateAIAttackSpeedProperty;

        public string AIAttackSpeed
        {
            get => AIAttackSpeedProperty.GetValue();
            set => AIAttackSpeedProperty.SetValue(value);
        }

        private readonly Property<string> _privateAIStateProperty = new Property<string>();
        public Property<string> AIStateProperty => _privateAIStateProperty;

        public string AIState
        {
            get => AIStateProperty.GetValue();
            set => AIStateProperty.SetValue(value);
        }

        /// <summary>
        /// LoggedIn and IsLoggingInFB are independent flags; nothing here prevents both from being
        /// true at once.
        /// </summary>
        private readonly Property<bool> _privateLoggedInProperty = new Property<bool>();
        public Property<bool> LoggedInProperty => _privateLoggedInProperty;

        public bool LoggedIn
        {
            get => LoggedInProperty.GetValue();
            set => LoggedInProperty.SetValue(value);
        }

        public Property<bool> IsLoggingInFBProperty { get;} = new Property<bool>();
        public bool IsLoggingInFB
        {
            get => IsLoggingInFBProperty.GetValue();
            set => IsLoggingInFBProperty.SetValue(value);
        }

        /// <summary>
        /// IsEditor is stored like any other flag; this class does not read the running platform
        /// itself.
        /// </summary>
        private readonly Property<bool> _privateIsEditorProperty = new Property<bool>();
        public Property<bool> IsEditorProperty => _privateIsEditorProperty;

        public bool IsEditor
        {
            get => IsEditorProperty.GetValue();
            set => IsEditorProperty.SetValue(value);
        }

        /// <summary>
        /// An int Property, so values must already fit in int range when assigned.
        /// </summary>
        private readonly Property<int> _privateRevenueUnusedProperty = new Property<int>();
        public Property<int> RevenueUnusedProperty => _privateRevenueUnusedProperty;

        public int RevenueUnused
        {
            get => RevenueUnusedProperty.GetValue();
            set => RevenueUnusedProperty.SetValue(value);
        }

        /// <summary>
        /// The Visited flags for pvp, club and leaderboard each have their own Property, so marking
        /// one visited does not affect the others.
        /// </summary>
        public Property<bool> IsPvpVisitedProperty { get;} = new Property<bool>();
        public bool IsPvpVisited
        {
            get => IsPvpVisitedProperty.GetValue();
            set => IsPvpVisitedProperty.SetValue(value);
        }

        public Property<bool> IsClubVisitedProperty { get;} = new Property<bool>();
        public bool IsClubVisited
        {
            get => IsClubVisitedProperty.GetValue();
            set => IsClubVisitedProperty.SetValue(value);
        }

        private readonly Property<bool> _privateIsLeaderboardVisitedProperty = new Property<bool>();
        public Property<bool> IsLeaderboardVisitedProperty => _privateIsLeaderboardVisitedProperty;

        public bool IsLeaderboardVisited
        {
            get => IsLeaderboardVisitedProperty.GetValue();
            set => IsLeaderboardVisitedProperty.SetValue(value);
        }
        /// <summary>
        /// CurrentLevel is an int Property with no range check; any int, including zero or
        /// negative, is accepted.
        /// </summary>
        public Property<int> CurrentLevelProperty { get;} = new Property<int>();
        public int CurrentLevel
        {
            get => CurrentLevelProperty.GetValue();
            set => CurrentLevelProperty.SetValue(value);
        }
        /// <summary>
        /// Numeric and text forms of city progress are stored separately; assigning
        /// CurrentCityProgress leaves CurrentCityProgressString unchanged, so both must be set
        /// together.
        /// </summary>
        public Property<double> CurrentCityProgressProperty { get;} = new Property<double>();
        public double CurrentCityProgress
        {
            get => CurrentCityProgressProperty.GetValue();
            set => CurrentCityProgressProperty.SetValue(value);
        }
        public Property<string> CurrentCityProgressStringProperty { get;} = new Property<string>();
        public string CurrentCityProgressString
        {
            get => CurrentCityProgressStringProperty.GetValue();
            set => CurrentCityProgressStringProperty.SetValue(value);
        }
        /// <summary>
        /// Same split as city progress: the double and its display string for the tower are updated
        /// independently.
        /// </summary>
        public Property<double> CurrentTowerProgressProperty { get;} = new Property<double>();
        public double CurrentTowerProgress
        {
            get => CurrentTowerProgressProperty.GetValue();
            set => CurrentTowerProgressProperty.SetValue(value);
        }
        public Property<string> CurrentTowerProgressStringProperty { get;} = new Property<string>();
        public string CurrentTowerProgressString
        {
            get => CurrentTowerProgressStringProperty.GetValue();
            set => CurrentTowerProgressStringProperty.SetValue(value);
        }

        /// <summary>
        /// IsStylesLocked is kept apart from the CustomizationLocker slot below; neither updates
        /// the other.
        /// </summary>
        public Property<bool> IsStylesLockedProperty { get;} = new Property<bool>();
        public bool IsStylesLocked
        {
            get => IsStylesLockedProperty.GetValue();
            set => IsStylesLockedProperty.SetValue(value);
        }

        /// <summary>
        /// Public but readonly: the VariableContext object is fixed, and only its Value changes
        /// through the DailyQuest wrapper. Unlike the locker slots, it is constructed with a fresh
        /// DailyQuestContext rather than null.
        /// </summary>
        public readonly VariableContext<DailyQuestContext> DailyQuestEzVariableContext = new VariableContext<DailyQuestContext>(new DailyQuestContext());

        /// <summary>
        /// Assigning DailyQuest swaps the nested context held by the slot instead of editing the
        /// fields of the current one.
        /// </summary>
        public DailyQuestContext DailyQuest
        {
            get => DailyQuestEzVariableContext.Value;
            set => DailyQuestEzVariableContext.Value = value;
        }

        /// <summary>
        /// DuelTutorial is a plain flag with no link to the other state in this class.
        /// </summary>
        public Property<bool> DuelTutorialProperty { get;} = new Property<bool>();
        public bool DuelTutorial
        {
            get => DuelTutorialProperty.GetValue();
            set => DuelTutorialProperty.SetValue(value);
        }

        /// <summary>
        /// League data arrives as three strings; LeagueImage holds only text, not a loaded asset.
        /// </summary>
        public Property<string> LeagueProgressInfoProperty { get;} = new Property<string>();
        public string LeagueProgressInfo
        {
            get => LeagueProgressInfoProperty.GetValue();
            set => LeagueProgressInfoProperty.SetValue(value);
        }

        public Property<string> LeagueNameProperty { get;} = new Property<string>();
        public string LeagueName
        {
            get => LeagueNameProperty.GetValue();
            set => LeagueNameProperty.SetValue(value);
        }

        public Property<string> LeagueImageProperty { get;} = new Property<string>();
        public string LeagueImage
        {
            get => LeagueImageProperty.GetValue();
            set => LeagueImageProperty.SetValue(value);
        }

        /// <summary>
        /// Each locker slot is constructed with null, unlike DailyQuest, and keeps its
        /// VariableContext object for the life of the instance.
        /// </summary>
        public readonly VariableContext<LockerContext> PvpLockerEzVariableContext = new VariableContext<LockerContext>(null);
        public LockerContext PvpLocker
        {
            get => PvpLockerEzVariableContext.Value;
            set => PvpLockerEzVariableContext.Value = value;
        }

        public readonly VariableContext<LockerContext> TowerLockerEzVariableContext = new VariableContext<LockerContext>(null);
        public LockerContext TowerLocker
        {
            get => TowerLockerEzVariableContext.Value;
            set => TowerLockerEzVariableContext.Value = value;
        }

        public readonly VariableContext<LockerContext> CustomizationLockerEzVariableContext = new VariableContext<LockerContext>(null);
        public LockerContext CustomizationLocker
        {
            get => CustomizationLockerEzVariableContext.Value;
            set => CustomizationLockerEzVariableContext.Value = value;
        }

        public readonly VariableContext<LockerContext> ClubLockerEzVariableContext = new VariableContext<LockerContext>(null);
        public LockerContext ClubLocker
        {
            get => ClubLockerEzVariableContext.Value;
            set => ClubLockerEzVariableContext.Value = value;
        }

        /// <summary>
        /// ShopButtonsLocker follows the same pattern as the other four slots: a readonly
        /// VariableContext plus a wrapper that reads and writes its Value.
        /// </summary>
        public readonly VariableContext<LockerContext> ShopButtonsLockerEzVariableContext = new VariableContext<LockerContext>(null);
        public LockerContext ShopButtonsLocker
        {
            get => ShopButtonsLockerEzVariableContext.Value;
            set => ShopButtonsLockerEzVariableContext.Value = value;
        }
    }

    /// <summary>
    /// Daily quest state nested under MainMenuContext.DailyQuest, holding timer and progress text,
    /// a slider value, flags and its own locker slot.
    /// </summary>
    public class DailyQuestContext : Context, IModelReference
    {
        /// <summary>
        /// EndTimer and Progress are preformatted strings; this class does no time or count
        /// formatting.
        /// </summary>
        public Property<string> EndTimerProperty { get;} = new Property<string>();
        public string EndTimer
        {
            get => EndTimerProperty.GetValue();
            set => EndTimerProperty.SetValue(value);
        }

        public Property<string> ProgressProperty { get;} = new Property<string>();
        public string Progress
        {
            get => ProgressProperty.GetValue();
            set => ProgressProperty.SetValue(value);
        }

        /// <summary>
        /// SliderProgress is a double stored as given, with no clamping, so any range limit must be
        /// applied by the code that sets it.
        /// </summary>
        public Property<double> SliderProgressProperty { get;} = new Property<double>();
        public double SliderProgress
        {
            get => SliderProgressProperty.GetValue();
            set => SliderProgressProperty.SetValue(value);
        }

        /// <summary>
        /// IsActive and IsRewardAvailable are separate flags; setting one does not change the
        /// other.
        /// </summary>
        public Property<bool> IsActiveProperty { get;} = new Property<bool>();
        public bool IsActive
        {
            get => IsActiveProperty.GetValue();
            set => IsActiveProperty.SetValue(value);
        }

        /// <summary>
        /// This locker slot starts with null, the same as the MainMenuContext locker slots.
        /// </summary>
        public readonly VariableContext<LockerContext> LockerEzVariableContext = new VariableContext<LockerContext>(null);
        public LockerContext Locker
        {
            get => LockerEzVariableContext.Value;
            set => LockerEzVariableContext.Value = value;
        }

        public Property<bool> IsRewardAvailableProperty { get;} = new Property<bool>();
        public bool IsRewardAvailable
        {
            get => IsRewardAvailableProperty.GetValue();
            set => IsRewardAvailableProperty.SetValue(value);
        }

        public object Model { get; }
    }
}
