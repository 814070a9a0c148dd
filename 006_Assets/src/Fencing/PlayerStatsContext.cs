/*
 * Holds the bindable state for the player stats display. It has nested contexts for money, energy,
 * PVP energy, rating and the player, plus string, float and bool properties for the country, style
 * and school, player power, indicator and highlight flags, and which zones are shown. Each plain
 * C# property reads or writes its UiData property, so code sets values through the wrappers while
 * bindings observe the Property objects. The nested contexts start as null and stay so until a
 * caller assigns them. Model is settable, so whoever fills this context attaches the owning model
 * after construction.
 */
namespace Fencing
{
    public class PlayerStatsContext : UiData.Context, UiData.IModelReference
    {
        /// <summary>
        /// Each VariableContext is created with a null value, so Money and the other nested-context
        /// wrappers below return null until something is assigned.
        /// </summary>
        public UiData.VariableContext<MoneyContext> MoneyEzVariableContext { get; } = new UiData.VariableContext<MoneyContext>(null);

        public UiData.VariableContext<EnergyContext> EnergyEzVariableContext { get; } = new UiData.VariableContext<EnergyContext>(null);

        /// <summary>
        /// Uses the same EnergyContext type as the regular energy slot but is a separate holder, so
        /// the two values change independently.
        /// </summary>
        public UiData.VariableContext<EnergyContext> PVPEnergyEzVariableContext { get; } = new UiData.VariableContext<EnergyContext>(null);

        public UiData.VariableContext<RatingContext> RatingEzVariableContext { get; } = new UiData.VariableContext<RatingContext>(null);

        public UiData.VariableContext<SportsmanViewModel> PlayerEzVariableContext { get; } = new UiData.VariableContext<SportsmanViewModel>(null);

        /// <summary>
        /// Holds the country id as given; nothing in this class checks or converts it.
        /// </summary>
        public UiData.Property<string> CountryIdProperty { get; } = new UiData.Property<string>();

        public UiData.Property<bool> HasUnusedAchievementsProperty { get; } = new UiData.Property<bool>();

        /// <summary>
        /// These three are public readonly fields. The wrappers CurrentStyleNameProperty,
        /// CurrentStyleIconProperty and CurrentSchoolNameProperty return these same objects, so
        /// binding to the field or to the wrapper observes one value.
        /// </summary>
        public readonly UiData.Property<string> _privateCurrentStyleProperty = new UiData.Property<string>();
        public readonly UiData.Property<string> _privateCurrentStyleIconProperty = new UiData.Property<string>();
        public readonly UiData.Property<string> _privateCurrentSchoolNameProperty = new UiData.Property<string>();

        /// <summary>
        /// A float property: no rounding or range is applied to player power in this class.
        /// </summary>
        public UiData.Property<float> PlayerPowerProperty { get; } = new UiData.Property<float>();

        public UiData.Property<bool> IsShowCustomizationIndicatorProperty { get; } = new UiData.Property<bool>();

        public UiData.Property<bool> IsShowStyleIndicatorProperty { get; } = new UiData.Property<bool>();

        public UiData.Property<bool> IsShowFreeCardIndicatorProperty { get; } = new UiData.Property<bool>();

        public UiData.Property<bool> IsShowPlayerPowerProperty { get; } = new UiData.Property<bool>();

        public UiData.Property<bool> IsShowShopProperty { get; } =new UiData.Property<bool>();

        public UiData.Property<bool> IsStylesPanelHighlightedProperty { get; } = new UiData.Property<bool>();

        public UiData.Property<bool> IsShopPanelHighlightedProperty { get; } = new UiData.Property<bool>();

        public UiData.Property<bool> IsPlayerStatsBlockedProperty { get; } = new UiData.Property<bool>();

        /// <summary>
        /// From here on the zone flags are plain public fields rather than get-only properties, so
        /// the Property instance itself can be replaced by assignment. The wrappers below read
        /// whichever instance the field holds at the time of the call.
        /// </summary>
        public UiData.Property<bool> ShowProfileZoneProperty = new UiData.Property<bool>();

        public UiData.Property<bool> ShowBackButtonZoneProperty = new UiData.Property<bool>();

        public UiData.Property<bool> ShowEquipmentZoneProperty = new UiData.Property<bool>();

        public UiData.Property<bool> ShowStyleZoneProperty = new UiData.Property<bool>();

        public UiData.Property<bool> ShowStoreZoneProperty = new UiData.Property<bool>();

        public UiData.Property<bool> ShowProfileWithStyleProperty = new UiData.Property<bool>();

    #region Model reference

        /// <summary>
        /// Unlike the other contexts in this code, Model has a setter and is not set by a
        /// constructor, so it is null until assigned.
        /// </summary>
        public object Model { get; set; }

    #endregion Model reference

    #region Wrappers for inner contexts

        /// <summary>
        /// Assigning replaces the whole nested context held in the VariableContext, rather than
        /// changing values inside the current one.
        /// </summary>
        public MoneyContext Money
        {
            get { return MoneyEzVariableContext.Value; }
            set { MoneyEzVariableContext.Value = value; }
        }

        public EnergyContext Energy
        {
            get { return EnergyEzVariableContext.Value; }
            set { EnergyEzVariableContext.Value = value; }
        }

        public EnergyContext PVPEnergy
        {
            get { return PVPEnergyEzVariableContext.Value; }
            set { PVPEnergyEzVariableContext.Value = value; }
        }

        public RatingContext Rating
        {
            get { return RatingEzVariableContext.Value; }
            set { RatingEzVariableContext.Value = value; }
        }

        /// <summary>
        /// Same pattern as the other nested contexts: the getter returns null until a
        /// SportsmanViewModel has been assigned.
        /// </summary>
        public SportsmanViewModel Player
        {
            get { return PlayerEzVariableContext.Value; }
            set { PlayerEzVariableContext.Value = value; }
        }

        public string CountryId
        {
            get { return CountryIdProperty.GetValue(); }
            set { CountryIdProperty.SetValue(value); }
        }

        public bool HasUnusedAchievements
        {
            get { return HasUnusedAchievementsProperty.GetValue(); }
            set { HasUnusedAchievementsProperty.SetValue(value); }
        }

        /// <summary>
        /// Expression-bodied wrapper that returns the readonly field, so callers get the same
        /// Property instance on every call.
        /// </summary>
        public UiData.Property<string> CurrentStyleNameProperty => _privateCurrentStyleProperty;

        public string CurrentStyleName
        {
            get { return CurrentStyleNameProperty.GetValue(); }
            set { CurrentStyleNameProperty.SetValue(value); }
        }

        public UiData.Property<string> CurrentStyleIconProperty => _privateCurrentStyleIconProperty;

        /// <summary>
        /// Reads and writes CurrentStyleIconProperty, which is the same object as
        /// _privateCurrentStyleIconProperty, even though this wrapper's name says school.
        /// </summary>
        public string CurrentSchoolIcon
        {
            get { return CurrentStyleIconProperty.GetValue(); }
            set { CurrentStyleIconProperty.SetValue(value); }
        }

        public UiData.Property<string> CurrentSchoolNameProperty => _privateCurrentSchoolNameProperty;

        public string CurrentSchoolName 
        {
            get { return CurrentSchoolNameProperty.GetValue(); }
            set { CurrentSchoolNameProperty.SetValue(value); }
        }

        public float PlayerPower
        {
            get { return PlayerPowerProperty.GetValue(); }
            set { PlayerPowerProperty.SetValue(value); }
        }

        public bool IsShowCustomizationIndicator
        {
            get { return IsShowCustomizationIndicatorProperty.GetValue(); }
            set { IsShowCustomizationIndicatorProperty.SetValue(value); }
        }

        public bool IsShowStyleIndicator
        {
            get { return IsShowStyleIndicatorProperty.GetValue(); }
            set { IsShowStyleIndicatorProperty.SetValue(value); }
        }


        public bool IsShowFreeCardIndicator
        {
            get { return IsShowFreeCardIndicatorProperty.GetValue(); }
            set { IsShowFreeCardIndicatorProperty.SetValue(value); }
        }

        public bool IsShowPlayerPower
        {
            get { return IsShowPlayerPowerProperty.GetValue(); }
            set { IsShowPlayerPowerProperty.SetValue(value); }
        }

        public bool IsShowShop
        {
            get { return IsShowShopProperty.GetValue(); }
            set { IsShowShopProperty.SetValue(value); }
        }

        public bool IsStylesPanelHighlighted
        {
            get { return IsStylesPanelHighlightedProperty.GetValue(); }
            set { IsStylesPanelHighlightedProperty.SetValue(value); }
        }

        public bool IsShopPanelHighlighted
        {
            get { return IsShopPanelHighlightedProperty.GetValue(); }
            set { IsShopPanelHighlightedProperty.SetValue(value); }
        }

        public bool IsPlayerStatsBlocked
        {
            get { return IsPlayerStatsBlockedProperty.GetValue(); }
            set { IsPlayerStatsBlockedProperty.SetValue(value); }
        }

        /// <summary>
        /// Each zone wrapper goes through its public field, so if a field is reassigned, later gets
        /// and sets act on the new Property instance.
        /// </summary>
        public bool ShowProfileZone
        {
            get { return ShowProfileZoneProperty.GetValue(); }
            set { ShowProfileZoneProperty.SetValue(value); }
        }

        public bool ShowBackButtonZone
        {
            get { return ShowBackButtonZoneProperty.GetValue(); }
            set { ShowBackButtonZoneProperty.SetValue(value); }
        }

        public bool ShowEquipmentZone
        {
            get { return ShowEquipmentZoneProperty.GetValue(); }
            set { ShowEquipmentZoneProperty.SetValue(value); }
        }

        public bool ShowStyleZone
        {
            get { return ShowStyleZoneProperty.GetValue(); }
            set { ShowStyleZoneProperty.SetValue(value); }
        }

        public bool ShowStoreZone
        {
            get { return ShowStoreZoneProperty.GetValue(); }
            set { ShowStoreZoneProperty.SetValue(value); }
        }

        public bool ShowProfileWithStyle
        {
            get { return ShowProfileWithStyleProperty.GetValue(); }
            set { ShowProfileWithStyleProperty.SetValue(value); }
        }

    #endregion Wrappers for inner contexts
    }
}
