using Fencing.UI.Cards;
using S;
using UiData;

namespace Fencing
{
    /// <summary>A slot of the customization screen (head, body, legs, weapon, banner) with the owned cards of its type.</summary>
    public class ItemCardSlotContext : Context, IModelReference
    {
        public ItemCardSlotContext(ItemCardType cardType, object model)
        {
            CardType = cardType;
            Model = model;
        }

        public object Model { get; private set; }

        public Property<ItemCardType> CardTypeProperty { get; } = new Property<ItemCardType>();
        public ItemCardType CardType
        {
            get => CardTypeProperty.GetValue();
            private set => CardTypeProperty.SetValue(value);
        }

        public Collection<SelectedCardContext> Cards { get; } = new Collection<SelectedCardContext>(true);

        public Property<bool> IsNewProperty { get; } = new Property<bool>();
        public bool IsNew
        {
            get => IsNewProperty.GetValue();
            set => IsNewProperty.SetValue(value);
        }

        public Property<bool> SelectedProperty { get; } = new Property<bool>();
        public bool Selected
        {
            get => SelectedProperty.GetValue();
            set => SelectedProperty.SetValue(value);
        }

        public void ToggleSelected()
        {
            Selected = !Selected;
        }
    }
}
