/*
 * Bindable view data for one currency card. Typed setters convert game values into the string and
 * bool properties the UI binds to. Model keeps a back-reference to the object that owns the card.
 */
using UiData;

namespace Fencing.Shop
{
    public class CardMoneyContext : Context, IModelReference
    {
        public Property<string> CountProperty { get; } = new Property<string>();

        /// <summary>
        /// Write-only property; the bound value is the decimal text, e.g. 500 becomes "500".
        /// </summary>
        public int Count
        {
            set { CountProperty.SetValue(value.ToString()); }
        }

        public Property<string> PriceProperty { get; } = new Property<string>();

        public string Price
        {
            get { return PriceProperty.GetValue(); }
            set { PriceProperty.SetValue(value); }
        }

        public Property<bool> IsFirstTimeProperty { get; } = new Property<bool>();

        public bool IsFirstTime
        {
            get { return IsFirstTimeProperty.GetValue(); }
            set { IsFirstTimeProperty.SetValue(value); }
        }

        public Property<string> DiscountProperty { get; } = new Property<string>();
        public Property<bool> HaveDiscountProperty { get; } = new Property<bool>();

        /// <summary>
        /// One assignment feeds two bindings: 15 sets the text "15" and HaveDiscount true, while 0
        /// sets "0" and false.
        /// </summary>
        public int Discount
        {
            set
            {
                DiscountProperty.SetValue(value.ToString());
                HaveDiscountProperty.SetValue(value > 0);
            }
        }

        public Property<bool> IsHitProperty { get; } = new Property<bool>();

        public bool IsHit
        {
            set { IsHitProperty.SetValue(value); }
        }

        public Property<bool> IsHardProperty { get; } = new Property<bool>();

        public bool IsHard
        {
            set { IsHardProperty.SetValue(value); }
        }

        public Property<string> IconProperty { get; } = new Property<string>();

        public string Icon
        {
            set { IconProperty.SetValue(value); }
        }

        /// <summary>
        /// Owner of this card, such as a MarketMoneyModel; exposed through IModelReference.
        /// </summary>
        public object Model { get; }

        public CardMoneyContext(object model)
        {
            Model = model;
        }
    }
}
