/*
 * Holds the display state of one campaign event entry as a set of UiData Property objects, so UI
 * code can bind to each value on its own while other code reads and writes the same value through
 * a plain C# property. Each plain property is a pass-through whose getter calls GetValue and whose
 * setter calls SetValue on its matching Property, so that Property object is the only store of the
 * value and both routes always agree. The Property instances are created along with the object and
 * this class never replaces them, so a reference taken for binding stays valid. The constructor
 * records the source object, which is exposed as Model for IModelReference.
 */
using UiData;

namespace Fencing
{
  /// <summary>
  /// Holds no logic beyond storing values: no setter validates, clamps or updates another field, so
  /// any rule linking fields, such as the lock flags, the event state or the blocker values, has to
  /// be kept by the code that fills this context.
  /// </summary>
  public class CampaignMMXEventContext : Context, IModelReference
  {
    /// <summary>
    /// Readonly, so the instance returned by IdProperty is fixed for the object's life and a
    /// binding holding it sees every later write made through Id.
    /// </summary>
    private readonly Property<string> _privateIdProperty = new Property<string>();
    public Property<string> IdProperty
    {
      get
      {
        return this._privateIdProperty;
      }
    }

    /// <summary>
    /// Keeps no copy of its own and calls GetValue on every read, so a value written directly
    /// through IdProperty.SetValue is returned here at once. The same holds for every pass-through
    /// property below.
    /// </summary>
    public string Id
    {
      get
      {
        return this.IdProperty.GetValue();
      }
      set
      {
        this.IdProperty.SetValue(value);
      }
    }

    private readonly Property<string> _privateNameProperty = new Property<string>();
    public Property<string> NameProperty
    {
      get
      {
        return this._privateNameProperty;
      }
    }

    public string Name
    {
      get
      {
        return this.NameProperty.GetValue();
      }
      set
      {
        this.NameProperty.SetValue(value);
      }
    }

    private readonly Property<string> _privateEventNameProperty = new Property<string>();
    public Property<string> EventNameProperty
    {
      get
      {
        return this._privateEventNameProperty;
      }
    }

    public string EventName
    {
      get
      {
        return this.EventNameProperty.GetValue();
      }
      set
      {
        this.EventNameProperty.SetValue(value);
      }
    }

    private readonly Property<string> _privateIconProperty = new Property<string>();
    public Property<string> IconProperty
    {
      get
      {
        return this._privateIconProperty;
      }
    }

    public string Icon
    {
      get
      {
        return this.IconProperty.GetValue();
      }
      set
      {
        this.IconProperty.SetValue(value);
      }
    }

     /// <summary>
     /// Unlike the string fields above, this field is not readonly, but no member of this class
     /// assigns it after construction. EventCampaignSectionProperty therefore returns the same
     /// instance for the object's whole life.
     /// </summary>
     private Property<S.CampaignSection> _privateEventCampaignSectionProperty = new Property<S.CampaignSection>();
    public Property<S.CampaignSection> EventCampaignSectionProperty
    {
      get
      {
        return this._privateEventCampaignSectionProperty;
      }
    }

    public S.CampaignSection EventCampaignSection
    {
      get
      {
        return this.EventCampaignSectionProperty.GetValue();
      }
      set
      {
        this.EventCampaignSectionProperty.SetValue(value);
      }
    }

    private readonly Property<string> _privateBackgroundProperty = new Property<string>();
    public Property<string> BackgroundProperty
    {
      get
      {
        return this._privateBackgroundProperty;
      }
    }

    public string Background
    {
      get
      {
        return this.BackgroundProperty.GetValue();
      }
      set
      {
        this.BackgroundProperty.SetValue(value);
      }
    }

    private readonly Property<string> _privatePrizeItemIconProperty = new Property<string>();
    public Property<string> PrizeItemIconProperty
    {
      get
      {
        return this._privatePrizeItemIconProperty;
      }
    }

    public string PrizeItemIcon
    {
      get
      {
        return this.PrizeItemIconProperty.GetValue();
      }
      set
      {
        this.PrizeItemIconProperty.SetValue(value);
      }
    }

    private readonly Property<string> _privatePrizeItemDescProperty = new Property<string>();
    public Property<string> PrizeItemDescProperty
    {
      get
      {
        return this._privatePrizeItemDescProperty;
      }
    }

    public string PrizeItemDesc
    {
      get
      {
        return this.PrizeItemDescProperty.GetValue();
      }
      set
      {
        this.PrizeItemDescProperty.SetValue(value);
      }
    }
    /// <summary>
    /// Passes true to the Property constructor. Opened, Locked, Skill and Rotation also pass true,
    /// while JustUnlocked, JustCompleted and AnimationState pass false, and the rest use the
    /// parameterless constructor. When copying a declaration to add a field, choose this argument
    /// on purpose rather than by accident.
    /// </summary>
    private readonly Property<bool> _privatePassedProperty = new Property<bool>(true);
    public Property<bool> PassedProperty
    {
      get
      {
        return this._privatePassedProperty;
      }
    }

    public bool Passed
    {
      get
      {
        return this.PassedProperty.GetValue();
      }
      set
      {
        this.PassedProperty.SetValue(value);
      }
    }
    /// <summary>
    /// Not readonly, though nothing in this class reassigns it, so OpenedProperty keeps returning
    /// one instance.
    /// </summary>
    private Property<bool> _privateOpenedProperty = new Property<bool>(true);
    public Property<bool> OpenedProperty
    {
      get
      {
        return this._privateOpenedProperty;
      }
    }

    public bool Opened
    {
      get
      {
        return this.OpenedProperty.GetValue();
      }
      set
      {
        this.OpenedProperty.SetValue(value);
      }
    }
    /// <summary>
    /// Passed, Opened and Locked are three separate flags. Nothing here makes Locked the opposite
    /// of Opened or clears it when Passed is set, so for example Opened and Locked can both be true
    /// at once.
    /// </summary>
    private Property<bool> _privateLockedProperty = new Property<bool>(true);
    public Property<bool> LockedProperty
    {
      get
      {
        return this._privateLockedProperty;
      }
    }

    public bool Locked
    {
      get
      {
        return this.LockedProperty.GetValue();
      }
      set
      {
        this.LockedProperty.SetValue(value);
      }
    }

    /// <summary>
    /// Not readonly, like the other non-readonly fields in this class, and likewise never
    /// reassigned by any member here.
    /// </summary>
    private Property<bool> _privateIsLadderProperty = new Property<bool>();
    public Property<bool> IsLadderProperty
    {
      get
      {
        return this._privateIsLadderProperty;
      }
    }

    public bool IsLadder
    {
      get
      {
        return this.IsLadderProperty.GetValue();
      }
      set
      {
        this.IsLadderProperty.SetValue(value);
      }
    }

    private Property<string> _privateOpponentStyleNameProperty = new Property<string>();
    public Property<string> OpponentStyleNameProperty
    {
      get
      {
        return this._privateOpponentStyleNameProperty;
      }
    }

    public string OpponentStyleName
    {
      get
      {
        return this.OpponentStyleNameProperty.GetValue();
      }
      set
      {
        this.OpponentStyleNameProperty.SetValue(value);
      }
    }

    private Property<string> _privateStyleIconProperty = new Property<string>();
    public Property<string> StyleIconProperty
    {
      get
      {
        return this._privateStyleIconProperty;
      }
    }

    public string StyleIcon
    {
      get
      {
        return this.StyleIconProperty.GetValue();
      }
      set
      {
        this.StyleIconProperty.SetValue(value);
      }
    }

    /// <summary>
    /// Step and Stage are stored exactly as given, with no range or ordering check, so a negative
    /// value or a Step larger than expected reaches any binding unchanged.
    /// </summary>
    private readonly Property<int> _privateStepProperty = new Property<int>();
    public Property<int> StepProperty
    {
      get
      {
        return this._privateStepProperty;
      }
    }

    public int Step
    {
      get
      {
        return this.StepProperty.GetValue();
      }
      set
      {
        this.StepProperty.SetValue(value);
      }
    }

    private readonly Property<int> _privateStageProperty = new Property<int>();
    public Property<int> StageProperty
    {
      get
      {
        return this._privateStageProperty;
      }
    }

    public int Stage
    {
      get
      {
        return this.StageProperty.GetValue();
      }
      set
      {
        this.StageProperty.SetValue(value);
      }
    }
    /// <summary>
    /// Separate from Locked. Writing a new LevelToUnlock does not recompute Locked, so a caller
    /// that changes the level must update the flag as well.
    /// </summary>
    private readonly Property<int> _privateLevelToUnlockProperty = new Property<int>();
    public Property<int> LevelToUnlockProperty
    {
      get
      {
        return this._privateLevelToUnlockProperty;
      }
    }

    public int LevelToUnlock
    {
      get
      {
        return this.LevelToUnlockProperty.GetValue();
      }
      set
      {
        this.LevelToUnlockProperty.SetValue(value);
      }
    }

    /// <summary>
    /// Nothing here compares EnergyCost with the Energy property further down. A check such as
    /// whether Energy covers EnergyCost has to be done by the caller.
    /// </summary>
    private readonly Property<int> _privateEnergyCostProperty = new Property<int>();
    public Property<int> EnergyCostProperty
    {
      get
      {
        return this._privateEnergyCostProperty;
      }
    }

    public int EnergyCost
    {
      get
      {
        return this.EnergyCostProperty.GetValue();
      }
      set
      {
        this.EnergyCostProperty.SetValue(value);
      }
    }

 
    /// <summary>
    /// Stored on its own, with no link to Passed, Opened, Locked or IsBlocked. Setting EventState
    /// leaves those flags as they were, so callers update each one they rely on.
    /// </summary>
    private Property<S.EventState> _privateEventStateProperty = new Property<S.EventState>();
    public Property<S.EventState> EventStateProperty
    {
      get
      {
        return this._privateEventStateProperty;
      }
    }

    public S.EventState EventState
    {
      get
      {
        return this.EventStateProperty.GetValue();
      }
      set
      {
        this.EventStateProperty.SetValue(value);
      }
    }

 
    /// <summary>
    /// Exposed only as the collection itself, with no setter and no Property wrapper. Callers
    /// change its contents in place, anything holding the reference sees added or removed slots,
    /// and the collection object itself can never be swapped out.
    /// </summary>
    private readonly Collection<DropedCardSlotContext> _privateDropCardsSlots = new Collection<DropedCardSlotContext>();
    public Collection<DropedCardSlotContext> DropCardsSlots
    {
      get
      {
        return this._privateDropCardsSlots;
      }
    }

 
    /// <summary>
    /// A flag for this entry alone. Nothing here clears Selected on other contexts, so keeping a
    /// single selected entry across a list is up to whoever owns that list.
    /// </summary>
    private readonly Property<bool> _privateSelectedProperty = new Property<bool>();
    public Property<bool> SelectedProperty
    {
      get
      {
        return this._privateSelectedProperty;
      }
    }

    public bool Selected
    {
      get
      {
        return this.SelectedProperty.GetValue();
      }
      set
      {
        this.SelectedProperty.SetValue(value);
      }
    }

    /// <summary>
    /// Description is stored apart from PrizeItemDesc and DisplayName, and none of them is built
    /// from another.
    /// </summary>
    private readonly Property<string> _privateDescriptionProperty = new Property<string>();
    public Property<string> DescriptionProperty
    {
      get
      {
        return this._privateDescriptionProperty;
      }
    }

    public string Description
    {
      get
      {
        return this.DescriptionProperty.GetValue();
      }
      set
      {
        this.DescriptionProperty.SetValue(value);
      }
    }
    private readonly Property<bool> _privatePVPProperty = new Property<bool>();
    public Property<bool> PVPProperty
    {
      get
      {
        return this._privatePVPProperty;
      }
    }

    public bool PVP
    {
      get
      {
        return this.PVPProperty.GetValue();
      }
      set
      {
        this.PVPProperty.SetValue(value);
      }
    }

    /// <summary>
    /// Passes true, like Passed, Opened, Locked and Rotation. SkillLocalized below is a separate
    /// string, so writing a new Skill does not refresh its localized text and the two can drift
    /// apart unless both are set.
    /// </summary>
    private readonly Property<int> _privateSkillProperty = new Property<int>(true);
    public Property<int> SkillProperty
    {
      get
      {
        return this._privateSkillProperty;
      }
    }

    public int Skill
    {
      get
      {
        return this.SkillProperty.GetValue();
      }
      set
      {
        this.SkillProperty.SetValue(value);
      }
    }

    private readonly Property<string> _privateSkillLocalizedProperty = new Property<string>();
    public Property<string> SkillLocalizedProperty
    {
      get
      {
        return this._privateSkillLocalizedProperty;
      }
    }

    public string SkillLocalized
    {
      get
      {
        return this.SkillLocalizedProperty.GetValue();
      }
      set
      {
        this.SkillLocalizedProperty.SetValue(value);
      }
    }

    /// <summary>
    /// Loading is a plain flag. No member here sets or clears it around any work, so the caller
    /// toggles it itself.
    /// </summary>
    private readonly Property<bool> _privateLoadingProperty = new Property<bool>();
    public Property<bool> LoadingProperty
    {
      get
      {
        return this._privateLoadingProperty;
      }
    }

    public bool Loading
    {
      get
      {
        return this.LoadingProperty.GetValue();
      }
      set
      {
        this.LoadingProperty.SetValue(value);
      }
    }
    /// <summary>
    /// IsNew, IsFirstTimeOpen and the JustUnlocked and JustCompleted flags are independent. Setting
    /// one never resets another.
    /// </summary>
    private readonly Property<bool> _privateIsNewProperty = new Property<bool>();
    public Property<bool> IsNewProperty
    {
      get
      {
        return this._privateIsNewProperty;
      }
    }

    public bool IsNew
    {
      get
      {
        return this.IsNewProperty.GetValue();
      }
      set
      {
        this.IsNewProperty.SetValue(value);
      }
    }
    /// <summary>
    /// Declared as UiData.Property while its initializer uses the unqualified name, the same
    /// pairing as the next two fields. Only the declared type matters to callers, because
    /// OldIconProperty returns it as Property&lt;string&gt;.
    /// </summary>
    private readonly UiData.Property<string> _privateOldIconProperty = new Property<string>();
    public Property<string> OldIconProperty
    {
      get
      {
        return this._privateOldIconProperty;
      }
    }

    /// <summary>
    /// Not filled from Icon. Writing a new Icon does not move the previous value here, so a caller
    /// that needs both must set OldIcon before overwriting Icon.
    /// </summary>
    public string OldIcon
    {
      get
      {
        return this.OldIconProperty.GetValue();
      }
      set
      {
        this.OldIconProperty.SetValue(value);
      }
    }

    private readonly UiData.Property<bool> _privateIsFirstTimeOpenProperty = new Property<bool>();
    public Property<bool> IsFirstTimeOpenProperty
    {
      get
      {
        return this._privateIsFirstTimeOpenProperty;
      }
    }

    public bool IsFirstTimeOpen
    {
      get
      {
        return this.IsFirstTimeOpenProperty.GetValue();
      }
      set
      {
        this.IsFirstTimeOpenProperty.SetValue(value);
      }
    }
    private readonly UiData.Property<bool> _privateIsDebugUIProperty = new Property<bool>();
    public Property<bool> IsDebugUIProperty
    {
      get
      {
        return this._privateIsDebugUIProperty;
      }
    }

    public bool IsDebugUI
    {
      get
      {
        return this.IsDebugUIProperty.GetValue();
      }
      set
      {
        this.IsDebugUIProperty.SetValue(value);
      }
    }

    /// <summary>
    /// Not readonly, but never reassigned in this class. DisplayName is kept apart from Name and
    /// EventName, and none of the three is derived from another.
    /// </summary>
    private Property<string> _privateDisplayNameProperty = new Property<string>();
    public Property<string> DisplayNameProperty
    {
      get
      {
        return this._privateDisplayNameProperty;
      }
    }

    public string DisplayName
    {
      get
      {
        return this.DisplayNameProperty.GetValue();
      }
      set
      {
        this.DisplayNameProperty.SetValue(value);
      }
    }

    /// <summary>
    /// Passes false to the constructor. Reading JustUnlocked does not reset it, so once a caller
    /// sets it true it stays true until someone writes false.
    /// </summary>
    private readonly UiData.Property<bool> _privateJustUnlockedProperty = new UiData.Property<bool>(false);
    public UiData.Property<bool> JustUnlockedProperty
    {
      get
      {
        return this._privateJustUnlockedProperty;
      }
    }

    public bool JustUnlocked
    {
      get
      {
        return this.JustUnlockedProperty.GetValue();
      }
      set
      {
        this.JustUnlockedProperty.SetValue(value);
      }
    }

    /// <summary>
    /// JustCompleted behaves the same way as JustUnlocked: it stays true until a caller clears it,
    /// and setting Passed does not touch it.
    /// </summary>
    private readonly UiData.Property<bool> _privateJustCompletedProperty = new UiData.Property<bool>(false);
    public UiData.Property<bool> JustCompletedProperty
    {
      get
      {
        return this._privateJustCompletedProperty;
      }
    }

    public bool JustCompleted
    {
      get
      {
        return this.JustCompletedProperty.GetValue();
      }
      set
      {
        this.JustCompletedProperty.SetValue(value);
      }
    }
    /// <summary>
    /// An int with no named values defined in this class. Any number is accepted and passed to
    /// whatever reads AnimationStateProperty.
    /// </summary>
    private readonly UiData.Property<int> _privateAnimationStateProperty = new UiData.Property<int>(false);
    public UiData.Property<int> AnimationStateProperty
    {
      get
      {
        return this._privateAnimationStateProperty;
      }
    }

    public int AnimationState
    {
      get
      {
        return this.AnimationStateProperty.GetValue();
      }
      set
      {
        this.AnimationStateProperty.SetValue(value);
      }
    }

    /// <summary>
    /// Get-only auto-properties with initializers give each Property instance the same
    /// fixed-reference guarantee as the readonly fields above: it is created with the object and
    /// can never be replaced. Rotation is the only one of these five that passes true.
    /// </summary>
    public UiData.Property<int> RotationProperty { get; } = new UiData.Property<int>(true);
    public UiData.Property<int> StrengthProperty { get; } = new UiData.Property<int>();
    public UiData.Property<int> AttackProperty { get; } = new UiData.Property<int>();
    public UiData.Property<int> DefenceProperty { get; } = new UiData.Property<int>();
    public UiData.Property<int> EnergyProperty { get; } = new UiData.Property<int>();

    /// <summary>
    /// These five pass-throughs have no field of their own and work just like the earlier ones,
    /// reading and writing only through the auto-property Property objects.
    /// </summary>
    public int Rotation
    {
      get
      {
        return this.RotationProperty.GetValue();
      }
      set
      {
        this.RotationProperty.SetValue(value);
      }
    }
    public int Strength
    {
      get
      {
        return this.StrengthProperty.GetValue();
      }
      set
      {
        this.StrengthProperty.SetValue(value);
      }
    }
    public int Attack
    {
      get
      {
        return this.AttackProperty.GetValue();
      }
      set
      {
        this.AttackProperty.SetValue(value);
      }
    }
    public int Defence
    {
      get
      {
        return this.DefenceProperty.GetValue();
      }
      set
      {
        this.DefenceProperty.SetValue(value);
      }
    }
    /// <summary>
    /// Energy is unrelated to EnergyCost as far as this class goes. Neither setter reads or adjusts
    /// the other.
    /// </summary>
    public int Energy
    {
      get
      {
        return this.EnergyProperty.GetValue();
      }
      set
      {
        this.EnergyProperty.SetValue(value);
      }
    }
    /// <summary>
    /// HasTicket is a plain flag. No member here consults it before Opened or Locked is read, so
    /// any gating on it happens in the caller.
    /// </summary>
    public UiData.Property<bool> HasTicketProperty { get; } = new UiData.Property<bool>();

    public bool HasTicket
    {
      get
      {
        return this.HasTicketProperty.GetValue();
      }
      set
      {
        this.HasTicketProperty.SetValue(value);
      }
    }
    /// <summary>
    /// CurrentBlockerValue, TargetBlockerValue and IsBlocked are three independent properties. For
    /// example, setting current to 3 and target to 5 does not make IsBlocked true, so callers must
    /// compute and set IsBlocked themselves.
    /// </summary>
    public UiData.Property<int> CurrentBlockerValueProperty { get; } = new UiData.Property<int>();
    public UiData.Property<int> TargetBlockerValueProperty { get; } = new UiData.Property<int>();
    public UiData.Property<bool> IsBlockedProperty { get; } = new UiData.Property<bool>();

    public int CurrentBlockerValue
    {
      get
      {
        return this.CurrentBlockerValueProperty.GetValue();
      }
      set
      {
        this.CurrentBlockerValueProperty.SetValue(value);
      }
    }
    public int TargetBlockerValue
    {
      get
      {
        return this.TargetBlockerValueProperty.GetValue();
      }
      set
      {
        this.TargetBlockerValueProperty.SetValue(value);
      }
    }
    public bool IsBlocked
    {
      get
      {
        return this.IsBlockedProperty.GetValue();
      }
      set
      {
        this.IsBlockedProperty.SetValue(value);
      }
    }
    /// <summary>
    /// Field and auto-property initializers run before this body, so every Property and the
    /// collection already exist when Model is assigned. The model is stored as given, with no null
    /// check.
    /// </summary>
    public CampaignMMXEventContext(object model)
    {
      this.Model = model;
    }

    /// <summary>
    /// The setter is private and only the constructor assigns it, so Model keeps referring to the
    /// object passed at construction for the context's whole life.
    /// </summary>
    public object Model { get; private set; }
  }
}
