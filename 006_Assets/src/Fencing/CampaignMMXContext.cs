/*
 * Bindable data context for the campaign screen. It wraps an arbitrary model object and exposes
 * its state as Property cells, plus one VariableContext for the selected event. Each plain
 * property reads and writes through its cell, so code using the property and anything bound to the
 * cell share one value. HasSelectedEvent is a separate flag and is not derived from SelectedEvent,
 * so code that changes one has to update the other.
 */
using UiData;

namespace Fencing
{
	public class CampaignMMXContext
		: Context, IModelReference
	{
		/// <summary>
		/// The model is stored as given and cannot be replaced afterwards, because the setter is
		/// private.
		/// </summary>
		public CampaignMMXContext (object model)
		{
			this.Model = model;
		}

		public object Model { get; private set; }

		/// <summary>
		/// The collection instance is fixed. Tiers are changed through the collection itself, never
		/// by swapping it.
		/// </summary>
		private readonly Collection<CampaignMMXTier> _privateTiers = new Collection<CampaignMMXTier>(false);

		public Collection<CampaignMMXTier> Tiers
		{
			get
			{
				return this._privateTiers;
			}
		}

		private readonly Property<int> _privateAIStateProperty = new Property<int>(false);

		public Property<int> AIStateProperty
		{
			get
			{
				return this._privateAIStateProperty;
			}
		}

		/// <summary>
		/// No value is stored in this class; both get and set pass straight through
		/// AIStateProperty.
		/// </summary>
		public int AIState
		{
			get
			{
				return this.AIStateProperty.GetValue();
			}
			set
			{
				this.AIStateProperty.SetValue(value);
			}
		}

		private readonly Property<bool> _privateIsInAnimProperty = new Property<bool>(false);

		public Property<bool> IsInAnimProperty
		{
			get
			{
				return this._privateIsInAnimProperty;
			}
		}

		/// <summary>
		/// Like every wrapper here, this reads and writes only through its Property cell, so the
		/// cell is the single source of the value.
		/// </summary>
		public bool IsInAnim
		{
			get
			{
				return this.IsInAnimProperty.GetValue();
			}
			set
			{
				this.IsInAnimProperty.SetValue(value);
			}
		}

		private readonly Property<bool> _privateFirstEnterEventsAnimProperty = new Property<bool>(false);

		public Property<bool> FirstEnterEventsAnimProperty
		{
			get
			{
				return this._privateFirstEnterEventsAnimProperty;
			}
		}

		public bool FirstEnterEventsAnim
		{
			get
			{
				return this.FirstEnterEventsAnimProperty.GetValue();
			}
			set
			{
				this.FirstEnterEventsAnimProperty.SetValue(value);
			}
		}

		private readonly Property<string> _privateDefaultCityNameProperty = new Property<string>(false);

		public Property<string> DefaultCityNameProperty
		{
			get
			{
				return this._privateDefaultCityNameProperty;
			}
		}

		/// <summary>
		/// Kept as a plain string cell; nothing here checks it against the cities or tiers.
		/// </summary>
		public string DefaultCityName
		{
			get
			{
				return this.DefaultCityNameProperty.GetValue();
			}
			set
			{
				this.DefaultCityNameProperty.SetValue(value);
			}
		}
        /// <summary>
        /// The ticket cells below are get-only auto-properties holding their Property objects
        /// directly. Their plain wrappers further down still route every read and write through
        /// these cells.
        /// </summary>
        public Property<string> TicketTimeProperty { get; } = new Property<string>(false);

        public Property<bool> IsTicketActiveProperty { get; } = new Property<bool>(false);

	    /// <summary>
	    /// Whether the ticket popup is open is tracked separately from IsTicketActive; nothing here
	    /// ties the two together.
	    /// </summary>
	    public Property<bool> IsTicketPopupOpenedProperty { get; } = new Property<bool>(false);

        /// <summary>
        /// Old and new reward prices are strings, so any formatting is done by whoever sets them.
        /// </summary>
        public Property<string> TicketRewardOldPriceProperty { get; } = new Property<string>(false);

        public Property<bool> ShowPianoSelectorProperty { get; } = new Property<bool>(false);

        public Property<string> TicketRewardPriceProperty { get; } = new Property<string>(false);

        /// <summary>
        /// The hard and soft from/to amounts are four independent ints; nothing here orders or
        /// validates them against each other.
        /// </summary>
        public Property<int> TicketHardFromValueProperty { get; } = new Property<int>(false);

        public Property<int> TicketHardToValueProperty { get; } = new Property<int>(false);

        public Property<int> TicketSoftFromValueProperty { get; } = new Property<int>(false);

        public Property<int> TicketSoftToValueProperty { get; } = new Property<int>(false);

	    /// <summary>
	    /// TicketTime holds display text rather than a time value.
	    /// </summary>
	    public string TicketTime
	    {
	        get
	        {
	            return this.TicketTimeProperty.GetValue();
	        }
	        set
	        {
	            this.TicketTimeProperty.SetValue(value);
	        }
	    }

	    public bool IsTicketActive
	    {
	        get
	        {
	            return this.IsTicketActiveProperty.GetValue();
	        }
	        set
	        {
	            this.IsTicketActiveProperty.SetValue(value);
	        }
	    }

	    public bool IsTicketPopupOpened
	    {
	        get
	        {
	            return this.IsTicketPopupOpenedProperty.GetValue();
	        }
	        set
	        {
	            this.IsTicketPopupOpenedProperty.SetValue(value);
	        }
	    }

	    public string TicketRewardOldPrice
	    {
	        get
	        {
	            return this.TicketRewardOldPriceProperty.GetValue();
	        }
	        set
	        {
	            this.TicketRewardOldPriceProperty.SetValue(value);
	        }
	    }

	    public bool ShowPianoSelector
	    {
	        get
	        {
	            return this.ShowPianoSelectorProperty.GetValue();
	        }
	        set
	        {
	            this.ShowPianoSelectorProperty.SetValue(value);
	        }
	    }

	    public string TicketRewardPrice
	    {
	        get
	        {
	            return this.TicketRewardPriceProperty.GetValue();
	        }
	        set
	        {
	            this.TicketRewardPriceProperty.SetValue(value);
	        }
	    }

	    public int TicketHardFromValue
	    {
	        get
	        {
	            return this.TicketHardFromValueProperty.GetValue();
	        }
	        set
	        {
	            this.TicketHardFromValueProperty.SetValue(value);
	        }
	    }

	    public int TicketHardToValue
	    {
	        get
	        {
	            return this.TicketHardToValueProperty.GetValue();
	        }
	        set
	        {
	            this.TicketHardToValueProperty.SetValue(value);
	        }
	    }

	    public int TicketSoftFromValue
	    {
	        get
	        {
	            return this.TicketSoftFromValueProperty.GetValue();
	        }
	        set
	        {
	            this.TicketSoftFromValueProperty.SetValue(value);
	        }
	    }

	    public int TicketSoftToValue
	    {
	        get
	        {
	            return this.TicketSoftToValueProperty.GetValue();
	        }
	        set
	        {
	            this.TicketSoftToValueProperty.SetValue(value);
	        }
	    }

		/// <summary>
		/// RefreshAvailable is a plain flag; nothing in this class sets it.
		/// </summary>
		private readonly Property<bool> _privateRefreshAvailableProperty = new Property<bool>(false);

		public Property<bool> RefreshAvailableProperty
		{
			get
			{
				return this._privateRefreshAvailableProperty;
			}
		}

		public bool RefreshAvailable
		{
			get
			{
				return this.RefreshAvailableProperty.GetValue();
			}
			set
			{
				this.RefreshAvailableProperty.SetValue(value);
			}
		}

		private readonly Property<int> _privateSelectedTierIndexProperty = new Property<int>(false);

		public Property<int> SelectedTierIndexProperty
		{
			get
			{
				return this._privateSelectedTierIndexProperty;
			}
		}

		/// <summary>
		/// There is no bounds check against Tiers, so callers must keep this index within the
		/// collection's range.
		/// </summary>
		public int SelectedTierIndex
		{
			get
			{
				return this.SelectedTierIndexProperty.GetValue();
			}
			set
			{
				this.SelectedTierIndexProperty.SetValue(value);
			}
		}

		/// <summary>
		/// Constructed with null. SelectedEvent reads and writes its Value directly instead of
		/// going through a Property cell.
		/// </summary>
		public readonly VariableContext<CampaignMMXEventContext> SelectedEventEzVariableContext = new VariableContext<CampaignMMXEventContext>(null);

		public CampaignMMXEventContext SelectedEvent
		{
			get
			{
				return this.SelectedEventEzVariableContext.Value;
			}
			set
			{
				this.SelectedEventEzVariableContext.Value = value;
			}
		}

		private readonly Property<bool> _privateHasSelectedEventProperty = new Property<bool>(false);

		public Property<bool> HasSelectedEventProperty
		{
			get
			{
				return this._privateHasSelectedEventProperty;
			}
		}

		/// <summary>
		/// Not computed from SelectedEvent; it must be set alongside it to stay consistent.
		/// </summary>
		public bool HasSelectedEvent
		{
			get
			{
				return this.HasSelectedEventProperty.GetValue();
			}
			set
			{
				this.HasSelectedEventProperty.SetValue(value);
			}
		}

		private readonly Property<bool> _privateIsPvpVisitedProperty = new Property<bool>(false);

		public Property<bool> IsPvpVisitedProperty
		{
			get
			{
				return this._privateIsPvpVisitedProperty;
			}
		}

		public bool IsPvpVisited
		{
			get
			{
				return this.IsPvpVisitedProperty.GetValue();
			}
			set
			{
				this.IsPvpVisitedProperty.SetValue(value);
			}
		}

		private readonly Property<int> _privateRelativeTierExpProperty = new Property<int>(false);

		public Property<int> RelativeTierExpProperty
		{
			get
			{
				return this._privateRelativeTierExpProperty;
			}
		}

		/// <summary>
		/// A plain int with no link to Tiers in this class; callers compute and store it.
		/// </summary>
		public int RelativeTierExp
		{
			get
			{
				return this.RelativeTierExpProperty.GetValue();
			}
			set
			{
				this.RelativeTierExpProperty.SetValue(value);
			}
		}

		private readonly Property<bool> _privateShowRightTierArrowProperty = new Property<bool>(false);

		public Property<bool> ShowRightTierArrowProperty
		{
			get
			{
				return this._privateShowRightTierArrowProperty;
			}
		}

		/// <summary>
		/// The right and left arrow flags are independent cells, so both can be true or both false
		/// at the same time.
		/// </summary>
		public bool ShowRightTierArrow
		{
			get
			{
				return this.ShowRightTierArrowProperty.GetValue();
			}
			set
			{
				this.ShowRightTierArrowProperty.SetValue(value);
			}
		}

		private readonly Property<bool> _privateShowLeftTierArrowProperty = new Property<bool>(false);

		public Property<bool> ShowLeftTierArrowProperty
		{
			get
			{
				return this._privateShowLeftTierArrowProperty;
			}
		}

		public bool ShowLeftTierArrow
		{
			get
			{
				return this.ShowLeftTierArrowProperty.GetValue();
			}
			set
			{
				this.ShowLeftTierArrowProperty.SetValue(value);
			}
		}
	}
}
