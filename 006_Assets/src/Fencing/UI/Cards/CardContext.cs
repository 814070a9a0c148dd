/*
 * Holds the display state of one card for UI binding. Each value lives in a Property object, and a
 * plain C# property of the same name reads or writes it through GetValue and SetValue. Two setters
 * do more than store: setting CardRarity also fills the rarity name and the Common, Rare and
 * Legendary flags, and setting Selected also sets ShowHeader. The optional model passed to the
 * constructor is kept as-is, and as a CardModel when it is one.
 */
using UiData;
using UnityEngine;
using DraviBex.SharedLogic;

namespace Fencing.UI.Cards
{
    /// <summary>
    /// Extends the UiData Context and implements IModelReference. The Property members are the bind
    /// targets, and the wrapper properties below are the ones code is meant to set.
    /// </summary>
    public class CardContext : Context, IModelReference
    {
        /// <summary>
        /// Every Property starts at its type's default value unless one is passed to its
        /// constructor: false, 0, null, or the enum's zero value.
        /// </summary>
        public Property<string> NameProperty { get; } = new Property<string>();
        public Property<float> CardPowerProperty { get; } = new Property<float>();
        public Property<float> EquippedCardPowerProperty { get; } = new Property<float>();
        public Property<S.StyleSchoolType> SchoolTypeProperty { get; } = new Property<S.StyleSchoolType>();
        public Property<string> SchoolGroupNameProperty { get; } = new Property<string>();
        /// <summary>
        /// This Property is private, unlike the others, so it can only be reached through the
        /// MasteryBonus wrapper.
        /// </summary>
        private Property<int> MasteryBonusProperty { get; } = new Property<int>();
        /// <summary>
        /// Starts as white rather than the default Color, which would be transparent black.
        /// </summary>
        public Property<Color> FullPowerColorProperty { get; } = new Property<Color>(Color.white);
        public Property<string> CardIconProperty { get; } = new Property<string>();
        public Property<bool> IsMoneyCardProperty { get; } = new Property<bool>();
        public Property<bool> IsNonStyleProperty { get; } = new Property<bool>();
        public Property<bool> IsHardProperty { get; } = new Property<bool>();
        public Property<bool> IsNewProperty { get; } = new Property<bool>();
        public Property<bool> ShowLvlProperty { get; } = new Property<bool>();
        public Property<bool> IsUpgradedProperty { get; } = new Property<bool>();
        public Property<int> MoneyValueProperty { get; } = new Property<int>();
        public Property<bool> InteractableProperty { get; } = new Property<bool>();
        public Property<float> UpgradeRatioProperty { get; } = new Property<float>();
        public Property<int> CardProgressProperty { get; } = new Property<int>();
        public Property<int> ToLvlUpProperty { get; } = new Property<int>();
        public Property<string> CardTypeIconProperty { get; } = new Property<string>();
        public Property<bool> IsEquippedProperty { get; } = new Property<bool>();
        public Property<string> AdditionalInfoProperty { get; } = new Property<string>();
        public Property<bool> SelectedProperty { get; } = new Property<bool>();
        public Property<bool> ShowHeaderProperty { get; } = new Property<bool>();
        /// <summary>
        /// Starts as true, so the copies bar is shown unless code turns it off. It is virtual, so a
        /// subclass can supply a different Property object.
        /// </summary>
        public virtual Property<bool> IsShowCardsCountBarProperty { get; } = new Property<bool>(true);
        public Property<float> ProtectionProperty { get; } = new Property<float>();
        public Property<float> EnergyProperty { get; } = new Property<float>();
        public Property<float> AttackProperty { get; } = new Property<float>();

        /// <summary>
        /// Filled only through the CardRarity setter, which also keeps IsCommon, IsRare,
        /// IsLegendary and CardRarityName in step with it.
        /// </summary>
        public Property<S.CardRarity> CardRarityProperty { get; } = new Property<S.CardRarity>();
        public Property<bool> IsCommonProperty { get; } = new Property<bool>();
        public Property<bool> IsRareProperty { get; } = new Property<bool>();
        public Property<bool> IsLegendaryProperty { get; } = new Property<bool>();
        public Property<bool> IsLegenderyProperty { get; } = new Property<bool>();
        public Property<string> CardRarityNameProperty { get; } = new Property<string>();
        public Property<bool> HideCardProperty { get; } = new Property<bool>();
        public Property<bool> ShowCopiesProperty { get; } = new Property<bool>();
        public Property<int> CopiesAmountProperty { get; } = new Property<int>();
        public Property<string> SchoolBonusProperty { get; } = new Property<string>();
        public Property<bool> HasBonusProperty { get; } = new Property<bool>();
        public Property<string> CardRarityTypeTextProperty { get; } = new Property<string>();
        public Property<int> LevelProperty { get; } = new Property<int>();

        /// <summary>
        /// Leaves Model and CardModel null. Use this form when the context is not tied to any model
        /// object.
        /// </summary>
        public CardContext() { }

        /// <summary>
        /// Model keeps whatever object was passed, while CardModel is set only when that object is
        /// a CardModel and is null for any other type.
        /// </summary>
        public CardContext(object model)
        {
            Model = model;
            CardModel = model as CardModel;
        }

        /// <summary>
        /// Both are get-only auto properties, so they can only be set in a constructor and never
        /// change afterwards.
        /// </summary>
        public object Model { get; }
        public CardModel CardModel { get; }

        /// <summary>
        /// Each wrapper below simply forwards to its Property. A value set here is exactly the
        /// value the matching Property holds for bindings.
        /// </summary>
        public string Name
        {
            get => NameProperty.GetValue();
            set => NameProperty.SetValue(value);
        }

        /// <summary>
        /// Stored as a float, but CardModel only ever writes whole numbers here because it
        /// truncates the effect power before assigning it.
        /// </summary>
        public float CardPower
        {
            get => CardPowerProperty.GetValue();
            set => CardPowerProperty.SetValue(value);
        }

        /// <summary>
        /// Power of the card currently equipped in this card's slot. CardModel sets it to 0 when
        /// that slot is empty, so a comparison with CardPower can be made.
        /// </summary>
        public float EquippedCardPower
        {
            get => EquippedCardPowerProperty.GetValue();
            set => EquippedCardPowerProperty.SetValue(value);
        }
        public S.StyleSchoolType SchoolType
        {
            get => SchoolTypeProperty.GetValue();
            set => SchoolTypeProperty.SetValue(value);
        }

        public string SchoolGroupName
        {
            get => SchoolGroupNameProperty.GetValue();
            set => SchoolGroupNameProperty.SetValue(value);
        }

        /// <summary>
        /// The public wrapper is the only access to the private MasteryBonusProperty.
        /// </summary>
        public int MasteryBonus
        {
            get => MasteryBonusProperty.GetValue();
            set => MasteryBonusProperty.SetValue(value);
        }

        public Color FullPowerColor
        {
            get => FullPowerColorProperty.GetValue();
            set => FullPowerColorProperty.SetValue(value);
        }

        public string CardIcon
        {
            get => CardIconProperty.GetValue();
            set => CardIconProperty.SetValue(value);
        }

        public bool IsMoneyCard
        {
            get => IsMoneyCardProperty.GetValue();
            set => IsMoneyCardProperty.SetValue(value);
        }

        public bool IsNonStyle
        {
            get => IsNonStyleProperty.GetValue();
            set => IsNonStyleProperty.SetValue(value);
        }

        public bool IsHard
        {
            get => IsHardProperty.GetValue();
            set => IsHardProperty.SetValue(value);
        }

        public bool IsNew
        {
            get => IsNewProperty.GetValue();
            set => IsNewProperty.SetValue(value);
        }

        public bool ShowLvl
        {
            get => ShowLvlProperty.GetValue();
            set => ShowLvlProperty.SetValue(value);
        }

        public bool IsUpgraded
        {
            get => IsUpgradedProperty.GetValue();
            set => IsUpgradedProperty.SetValue(value);
        }

        public int MoneyValue
        {
            get => MoneyValueProperty.GetValue();
            set => MoneyValueProperty.SetValue(value);
        }

        public bool Interactable
        {
            get => InteractableProperty.GetValue();
            set => InteractableProperty.SetValue(value);
        }

        /// <summary>
        /// Fraction of the copies needed for the next level. CardModel sets it to Current divided
        /// by ToLevelUp, for example 3 of 10 gives 0.3.
        /// </summary>
        public float UpgradeRatio
        {
            get => UpgradeRatioProperty.GetValue();
            set => UpgradeRatioProperty.SetValue(value);
        }

        public int CardProgress
        {
            get => CardProgressProperty.GetValue();
            set => CardProgressProperty.SetValue(value);
        }

        public int ToLvlUp
        {
            get => ToLvlUpProperty.GetValue();
            set => ToLvlUpProperty.SetValue(value);
        }

        public string CardTypeIcon
        {
            get => CardTypeIconProperty.GetValue();
            set => CardTypeIconProperty.SetValue(value);
        }

        public bool IsEquipped
        {
            get => IsEquippedProperty.GetValue();
            set => IsEquippedProperty.SetValue(value);
        }

        public string AdditionalInfo
        {
            get => AdditionalInfoProperty.GetValue();
            set => AdditionalInfoProperty.SetValue(value);
        }

        /// <summary>
        /// Selecting or deselecting a card also shows or hides its header. A later direct
        /// ShowHeader assignment can override this until Selected is set again.
        /// </summary>
        public virtual bool Selected
        {
            get => SelectedProperty.GetValue();
            set
            {
                SelectedProperty.SetValue(value);
                ShowHeaderProperty.SetValue(value);
            }
        }

        public virtual bool ShowHeader
        {
            get => ShowHeaderProperty.GetValue();
            set => ShowHeaderProperty.SetValue(value);
        }

        /// <summary>
        /// Virtual like the Property it wraps, so a subclass can override the getter and setter
        /// together.
        /// </summary>
        public virtual bool IsShowCardsCountBar
        {
            get => IsShowCardsCountBarProperty.GetValue();
            set => IsShowCardsCountBarProperty.SetValue(value);
        }

        public float Protection
        {
            get => ProtectionProperty.GetValue();
            set => ProtectionProperty.SetValue(value);
        }

        public float Energy
        {
            get => EnergyProperty.GetValue();
            set => EnergyProperty.SetValue(value);
        }

        public float Attack
        {
            get => AttackProperty.GetValue();
            set => AttackProperty.SetValue(value);
        }

        /// <summary>
        /// Derives the dependent values on every set. Setting Rare gives CardRarityName "Rare" from
        /// the enum member name, IsRare true, and IsCommon and IsLegendary false.
        /// </summary>
        public S.CardRarity CardRarity
        {
            get => CardRarityProperty.GetValue();
            set
            {
                CardRarityProperty.SetValue(value);
                CardRarityName = value.ToString();
                IsCommon = value == S.CardRarity.Common;
                IsRare = value == S.CardRarity.Rare;
                IsLegendary = value == S.CardRarity.Legendary;
            }
        }

        /// <summary>
        /// Overriding these virtual setters in a subclass also changes what the CardRarity setter
        /// does, because that setter assigns through them.
        /// </summary>
        public virtual bool IsCommon
        {
            get => IsCommonProperty.GetValue();
            set => IsCommonProperty.SetValue(value);
        }

        public virtual bool IsRare
        {
            get => IsRareProperty.GetValue();
            set => IsRareProperty.SetValue(value);
        }

        public virtual bool IsLegendary
        {
            get => IsLegendaryProperty.GetValue();
            set => IsLegendaryProperty.SetValue(value);
        }

        /// <summary>
        /// The CardRarity setter does not assign this one, so it keeps whatever value was last set
        /// on it directly.
        /// </summary>
        public virtual bool IsLegendery
        {
            get => IsLegenderyProperty.GetValue();
            set => IsLegenderyProperty.SetValue(value);
        }

        public string CardRarityName
        {
            get => CardRarityNameProperty.GetValue();
            set => CardRarityNameProperty.SetValue(value);
        }

        /// <summary>
        /// CardModel sets this to true for a placeholder card built without data, and to false once
        /// Init is called with a card.
        /// </summary>
        public virtual bool HideCard
        {
            get => HideCardProperty.GetValue();
            set => HideCardProperty.SetValue(value);
        }

        /// <summary>
        /// Usually set together with CopiesAmount. CardModel shows copies only when the quantity is
        /// above 1.
        /// </summary>
        public bool ShowCopies
        {
            get => ShowCopiesProperty.GetValue();
            set => ShowCopiesProperty.SetValue(value);
        }

        public int CopiesAmount
        {
            get => CopiesAmountProperty.GetValue();
            set => CopiesAmountProperty.SetValue(value);
        }

        public string SchoolBonus
        {
            get => SchoolBonusProperty.GetValue();
            set => SchoolBonusProperty.SetValue(value);
        }

        public bool HasBonus
        {
            get => HasBonusProperty.GetValue();
            set => HasBonusProperty.SetValue(value);
        }

        public string CardRarityTypeText
        {
            get => CardRarityTypeTextProperty.GetValue();
            set => CardRarityTypeTextProperty.SetValue(value);
        }

        /// <summary>
        /// Level as reported by the card effects module, either for the card's real state or for a
        /// previewed quantity.
        /// </summary>
        public int Level
        {
            get => LevelProperty.GetValue();
            set => LevelProperty.SetValue(value);
        }
    }
}
