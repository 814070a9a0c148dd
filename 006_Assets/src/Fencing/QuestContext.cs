/*
 * Holds one quest's displayable state as a set of Property objects, plus the model object it was
 * built from. Each plain C# property below only forwards its getter and setter to the matching
 * Property's GetValue and SetValue. The Property objects are also public, so outside code can use
 * either the object or the wrapper and will reach the same stored value. Revenue is the one
 * exception: it is kept in a VariableContext and read and written through its Value.
 */
using UiData;

namespace Fencing
{
    /// <summary>
    /// Satisfies IModelReference through the Model property, which holds whatever object was passed
    /// to the constructor.
    /// </summary>
    public class QuestContext : Context, IModelReference
    {
        /// <summary>
        /// The setter is private and only the constructor assigns it, so outside code cannot
        /// replace the model after construction.
        /// </summary>
        public object Model { get; private set; } // always of type QuestModel

        /// <summary>
        /// These getter-only auto-properties are created once with the instance, so the same
        /// Property object stays behind each wrapper for the context's whole lifetime.
        /// </summary>
        public Property<string> IdProperty { get; } = new Property<string>(false);
        public Property<string> NameProperty { get; } = new Property<string>(false);
        public Property<string> DescriptionProperty { get; } = new Property<string>(false);
        public Property<string> IconProperty { get; } = new Property<string>(false);

        public Property<int> AmountProperty { get; } = new Property<int>(false);
        public Property<int> MinAmountProperty { get; } = new Property<int>(false);

        public Property<bool> FastSetProperty { get; } = new Property<bool>(false);
        public Property<int> MaxAmountProperty { get; } = new Property<int>(false);
        /// <summary>
        /// Unlike the neighbouring Property fields, this is a readonly field built with null; the
        /// Revenue wrapper below reads and writes its Value.
        /// </summary>
        public readonly VariableContext<RevenueContext> RevenueEzVariableContext = new VariableContext<RevenueContext>(null);

        public Property<string> CooldownProperty { get; } = new Property<string>(false);
        public Property<bool> IsInCooldownProperty { get; } = new Property<bool>(false);
        public Property<bool> IsOldProperty { get; } = new Property<bool>(false);
        public Property<int> RequiredLevelProperty { get; } = new Property<int>(false);
        public Property<bool> RevenueUsedProperty { get; } = new Property<bool>(false);
        public Property<bool> RevenueReadyProperty { get; } = new Property<bool>(false);
        public Property<int> AchievementLevelProperty { get; } = new Property<int>(false);
        public Property<bool> AchievementUnlockedProperty { get; } = new Property<bool>(false);
		public Property<bool> InvisibleProperty { get; } = new Property<bool>(false);

		/// <summary>
		/// Only the model is stored here; every Property keeps whatever state its constructor gave
		/// it until a caller sets it.
		/// </summary>
		public QuestContext(object model)
        {
            Model = model;
        }

        /// <summary>
        /// Every wrapper from here on has the same shape: the getter returns GetValue() and the
        /// setter calls SetValue(value), with no checks or conversions in between.
        /// </summary>
        public string Id
        {
            get { return IdProperty.GetValue(); }
            set
            {
                IdProperty.SetValue(value);
            }
        }

        public string Name
        {
            get { return NameProperty.GetValue(); }
            set
            {
                NameProperty.SetValue(value);
            }
        }

        public string Description
        {
            get { return DescriptionProperty.GetValue(); }
            set
            {
                DescriptionProperty.SetValue(value);
            }
        }

        public string Icon
        {
            get { return IconProperty.GetValue(); }
            set
            {
                IconProperty.SetValue(value);
            }
        }

        public int Amount
        {
            get { return AmountProperty.GetValue(); }
            set
            {
                AmountProperty.SetValue(value);
            }
        }

        public int MinAmount
        {
            get { return MinAmountProperty.GetValue(); }
            set
            {
                MinAmountProperty.SetValue(value);
            }
        }

        public bool FastSet
        {
            get { return FastSetProperty.GetValue(); }
            set
            {
                FastSetProperty.SetValue(value);
            }
        }

        public int MaxAmount
        {
            get { return MaxAmountProperty.GetValue(); }
            set
            {
                MaxAmountProperty.SetValue(value);
            }
        }

        /// <summary>
        /// Goes through the variable context's Value rather than GetValue and SetValue, so Revenue
        /// can be replaced as a whole RevenueContext object.
        /// </summary>
        public RevenueContext Revenue
        {
            get { return RevenueEzVariableContext.Value; }
            set
            {
                RevenueEzVariableContext.Value = value;
            }
        }

        public string Cooldown
        {
            get { return CooldownProperty.GetValue(); }
            set
            {
                CooldownProperty.SetValue(value);
            }
        }

        public bool IsInCooldown
        {
            get { return IsInCooldownProperty.GetValue(); }
            set
            {
                IsInCooldownProperty.SetValue(value);
            }
        }

        public bool IsOld
        {
            get { return IsOldProperty.GetValue(); }
            set
            {
                IsOldProperty.SetValue(value);
            }
        }

        public int RequiredLevel
        {
            get { return RequiredLevelProperty.GetValue(); }
            set
            {
                RequiredLevelProperty.SetValue(value);
            }
        }

        public bool RevenueUsed
        {
            get { return RevenueUsedProperty.GetValue(); }
            set
            {
                RevenueUsedProperty.SetValue(value);
            }
        }

        public bool RevenueReady
        {
            get { return RevenueReadyProperty.GetValue(); }
            set
            {
                RevenueReadyProperty.SetValue(value);
            }
        }

        public int AchievementLevel
        {
            get { return AchievementLevelProperty.GetValue(); }
            set
            {
                AchievementLevelProperty.SetValue(value);
            }
        }

        public bool AchievementUnlocked
        {
            get { return AchievementUnlockedProperty.GetValue(); }
            set
            {
                AchievementUnlockedProperty.SetValue(value);
            }
        }
		/// <summary>
		/// Follows the same forwarding pattern through InvisibleProperty.
		/// </summary>
		public bool Invisible
		{
			get { return InvisibleProperty.GetValue(); }
			set
			{
				InvisibleProperty.SetValue(value);
			}
		}
    }
}
