/*
 * Holds the display state of one campaign tier for UI binding. Each value lives in a Property,
 * Collection or VariableContext object, and the plain C# properties below read and write through
 * those objects. The tier identity comes from the assigned Def, and the model object passed to the
 * constructor stays fixed. The only derived value is InProgress, which is recomputed from
 * PassedEvents and AllEventsNumber only when PassedEvents is set, so callers should assign the
 * total before the passed count.
 */
using DraviBex.SharedLogic.Defs;
using UiData;

namespace Fencing
{
    public class CampaignMMXTier : Context, IModelReference
    {
        public Property<string> NameProperty { get; } = new Property<string>(true);
        public Property<string> IconProperty { get; } = new Property<string>();
        public Property<bool> LockedProperty { get; } = new Property<bool>();
        public Property<bool> PassedProperty { get; } = new Property<bool>();
        public Property<string> BackgroundProperty { get; } = new Property<string>();
        public Property<float> HorizontalScrollFocusProperty { get; } = new Property<float>(true);

        public Collection<CampaignMMXEventContext> EventsOnScreen { get; } = new Collection<CampaignMMXEventContext>();
        public Collection<CampaignMMXEventContext> Events { get; } = new Collection<CampaignMMXEventContext>(false);
        public Collection<CampaignMMXEventContext> Ladder { get; } = new Collection<CampaignMMXEventContext>(false);
        /// <summary>
        /// Holds the currently active ladder step. It starts as null, so ActiveLadderStep reads
        /// null until a step is assigned.
        /// </summary>
        public readonly VariableContext<CampaignMMXEventContext> ActiveLadderStepEzVariableContext = new VariableContext<CampaignMMXEventContext>(null);

        public Property<int> PassedEventsProperty { get; } = new Property<int>();
        public Property<int> AllEventsNumberProperty { get; } = new Property<int>();
        public Property<bool> LadderOpenedProperty { get; } = new Property<bool>();
        public Property<bool> IsVisibleProperty { get; } = new Property<bool>();
        public Property<bool> IsActiveTierProperty { get; } = new Property<bool>();
        public Property<bool> IsSelectedProperty { get; } = new Property<bool>();
        public Property<bool> IsOpenedBossProperty { get; } = new Property<bool>();
        public Property<string> RomainNumberProperty { get; } = new Property<string>();

        public Property<bool> InProgressProperty { get; } = new Property<bool>();

        public Property<bool> ShowUnlockLadderProperty { get; } = new Property<bool>();

        public Property<bool> ShowToolbarProperty { get; } = new Property<bool>();
        /// <summary>
        /// Stores the model object once; Model has only a getter, so it cannot be replaced
        /// afterwards.
        /// </summary>
        public CampaignMMXTier(object model)
        {
            Model = model;
        }

        /// <summary>
        /// Reads the tier from Def, so Def must be assigned before Id is used; with Def still null
        /// this access throws.
        /// </summary>
        public S.CampaignTier Id => Def.Tier;
        public CampaignTierDef Def { get; set; }

        /// <summary>
        /// Only the PassedEvents setter calls this, so changing AllEventsNumber alone leaves
        /// InProgress unchanged. Example: total 5 and passed 3 gives true, while passed 5 or more
        /// gives false.
        /// </summary>
        void OnProgressChange()
        {
            InProgress = PassedEvents < AllEventsNumber;
        }
        
        public string Name
        {
            get => NameProperty.GetValue();
            set => NameProperty.SetValue(value);
        }

        public string Icon
        {
            get => IconProperty.GetValue();
            set => IconProperty.SetValue(value);
        }

        public bool Locked
        {
            get => LockedProperty.GetValue();
            set => LockedProperty.SetValue(value);
        }

        public bool Passed 
        { 
            get => PassedProperty.GetValue();
            set => PassedProperty.SetValue(value);
        }

        public string Background
        {
            get => BackgroundProperty.GetValue();
            set => BackgroundProperty.SetValue(value);
        }

        public float HorizontalScrollFocus
        {
            get => HorizontalScrollFocusProperty.GetValue();
            set => HorizontalScrollFocusProperty.SetValue(value);
        }

        /// <summary>
        /// Backed by the VariableContext field rather than a Property, and read and written through
        /// its Value.
        /// </summary>
        public CampaignMMXEventContext ActiveLadderStep
        {
            get => ActiveLadderStepEzVariableContext.Value;
            set => ActiveLadderStepEzVariableContext.Value = value;
        }

        public int PassedEvents
        {
            get => PassedEventsProperty.GetValue();
            set
            {
                // The new count is stored before OnProgressChange runs, so the comparison sees the
                // updated value.
                PassedEventsProperty.SetValue(value);
                OnProgressChange();
            }
        }

        /// <summary>
        /// Setting this does not recompute InProgress. Assign it before PassedEvents, for example
        /// total 8 first and then passed 2.
        /// </summary>
        public int AllEventsNumber
        { 
            get => AllEventsNumberProperty.GetValue();
            set => AllEventsNumberProperty.SetValue(value);
        }

        public bool LadderOpened
        {
            get => LadderOpenedProperty.GetValue();
            set => LadderOpenedProperty.SetValue(value);
        }

        public bool IsVisible
        {
            get => IsVisibleProperty.GetValue();
            set => IsVisibleProperty.SetValue(value);
        }

        public bool IsActiveTier
        {
            get => IsActiveTierProperty.GetValue();
            set => IsActiveTierProperty.SetValue(value);
        }
        
        public bool IsSelected
        {
            get => IsSelectedProperty.GetValue();
            set => IsSelectedProperty.SetValue(value);
        }

        /// <summary>
        /// Plain auto-property held outside the Property objects, unlike its neighbour IsSelected.
        /// </summary>
        public bool IsBeenSelected { get; set; }

        public bool IsOpenedBoss
        {
            get => IsOpenedBossProperty.GetValue();
            set => IsOpenedBossProperty.SetValue(value);
        }

        public string RomainNumber
        {
            get => RomainNumberProperty.GetValue();
            set => RomainNumberProperty.SetValue(value);
        }

        /// <summary>
        /// The private setter means outside code cannot set this; only OnProgressChange derives it.
        /// </summary>
        public bool InProgress
        {
            get => InProgressProperty.GetValue();
            private set => InProgressProperty.SetValue(value);
        }
        
        /// <summary>
        /// Plain auto-property, not stored in a Property object like most of this class's state.
        /// </summary>
        public float LastScrollPosition { get; set; }

        public bool ShowUnlockLadder
        {
            get => ShowUnlockLadderProperty.GetValue();
            set => ShowUnlockLadderProperty.SetValue(value);
        }

        public bool ShowToolbar
        {
            get => ShowToolbarProperty.GetValue();
            set => ShowToolbarProperty.SetValue(value);
        }

        public object Model { get; }
    }
}
