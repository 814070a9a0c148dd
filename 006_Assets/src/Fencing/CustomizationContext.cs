using Fencing.UI.Cards;
using UiData;

namespace Fencing
{
    /// <summary>
    /// The customization screen: the item card slots (the selected one shows its cards), the cards worn, the
    /// player's stats from the worn cards, and the screen's popups and tutorial highlights.
    /// </summary>
    public class CustomizationContext : Context, IModelReference
    {
        public CustomizationContext(object model)
        {
            Model = model;
        }

        public object Model { get; private set; }

        public Collection<ItemCardSlotContext> Slots { get; } = new Collection<ItemCardSlotContext>();

        public EquippedCardInfo EquippedCardInfo { get; } = new EquippedCardInfo();

        public readonly VariableContext<ItemCardSlotContext> SelectedItemCardSlotEzVariableContext = new VariableContext<ItemCardSlotContext>(null);
        public ItemCardSlotContext SelectedItemCardSlot
        {
            get => SelectedItemCardSlotEzVariableContext.Value;
            set => SelectedItemCardSlotEzVariableContext.Value = value;
        }

        /// <summary>The card selected in the selected slot, or null.</summary>
        public SelectedCardContext GetSelectedCard
        {
            get { return Slots.SelectedItem == null ? null : Slots.SelectedItem.Cards.SelectedItem; }
        }

        public Property<bool> IsDetailedPowerPopupVisibleProperty { get; } = new Property<bool>();
        public bool IsDetailedPowerPopupVisible
        {
            get => IsDetailedPowerPopupVisibleProperty.GetValue();
            set => IsDetailedPowerPopupVisibleProperty.SetValue(value);
        }

        public Property<bool> IsPowerHighlightedProperty { get; } = new Property<bool>();
        public bool IsPowerHighlighted
        {
            get => IsPowerHighlightedProperty.GetValue();
            set => IsPowerHighlightedProperty.SetValue(value);
        }

        public Property<bool> IsQuestionPopupVisibleProperty { get; } = new Property<bool>();
        public bool IsQuestionPopupVisible
        {
            get => IsQuestionPopupVisibleProperty.GetValue();
            set => IsQuestionPopupVisibleProperty.SetValue(value);
        }

        public Property<bool> IsSchoolPopupVisibleProperty { get; } = new Property<bool>();
        public bool IsSchoolPopupVisible
        {
            get => IsSchoolPopupVisibleProperty.GetValue();
            set => IsSchoolPopupVisibleProperty.SetValue(value);
        }

        public Property<bool> IsInfoShowesProperty { get; } = new Property<bool>();
        public bool IsInfoShowes
        {
            get => IsInfoShowesProperty.GetValue();
            set => IsInfoShowesProperty.SetValue(value);
        }

        public Property<bool> isPutOnButtonHighlightedProperty { get; } = new Property<bool>();
        public bool isPutOnButtonHighlighted
        {
            get => isPutOnButtonHighlightedProperty.GetValue();
            set => isPutOnButtonHighlightedProperty.SetValue(value);
        }

        public Property<bool> IsUpgradeButtonShownProperty { get; } = new Property<bool>();
        public bool IsUpgradeButtonShown
        {
            get => IsUpgradeButtonShownProperty.GetValue();
            set => IsUpgradeButtonShownProperty.SetValue(value);
        }

        public Property<float> PlayerFullPowerProperty { get; } = new Property<float>();
        public float PlayerFullPower
        {
            get => PlayerFullPowerProperty.GetValue();
            set => PlayerFullPowerProperty.SetValue(value);
        }

        public Property<float> MasteryBonusPercentProperty { get; } = new Property<float>();
        public float MasteryBonusPercent
        {
            get => MasteryBonusPercentProperty.GetValue();
            set => MasteryBonusPercentProperty.SetValue(value);
        }

        public Property<int> EnergyProperty { get; } = new Property<int>();
        public int Energy
        {
            get => EnergyProperty.GetValue();
            set => EnergyProperty.SetValue(value);
        }

        public Property<int> AttackProperty { get; } = new Property<int>();
        public int Attack
        {
            get => AttackProperty.GetValue();
            set => AttackProperty.SetValue(value);
        }

        public Property<int> ProtectionProperty { get; } = new Property<int>();
        public int Protection
        {
            get => ProtectionProperty.GetValue();
            set => ProtectionProperty.SetValue(value);
        }

        public Property<bool> HeadBonusProperty { get; } = new Property<bool>();
        public bool HeadBonus
        {
            get => HeadBonusProperty.GetValue();
            set => HeadBonusProperty.SetValue(value);
        }

        public Property<bool> BodyBonusProperty { get; } = new Property<bool>();
        public bool BodyBonus
        {
            get => BodyBonusProperty.GetValue();
            set => BodyBonusProperty.SetValue(value);
        }

        public Property<bool> LegsBonusProperty { get; } = new Property<bool>();
        public bool LegsBonus
        {
            get => LegsBonusProperty.GetValue();
            set => LegsBonusProperty.SetValue(value);
        }

        public Property<bool> WeaponBonusProperty { get; } = new Property<bool>();
        public bool WeaponBonus
        {
            get => WeaponBonusProperty.GetValue();
            set => WeaponBonusProperty.SetValue(value);
        }

        public Property<bool> BannerBonusProperty { get; } = new Property<bool>();
        public bool BannerBonus
        {
            get => BannerBonusProperty.GetValue();
            set => BannerBonusProperty.SetValue(value);
        }
    }
}
