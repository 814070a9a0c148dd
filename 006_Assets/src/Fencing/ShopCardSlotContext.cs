/*
 * Holds the display state of one shop card slot as a set of Property<T> values, one per value such
 * as name, price, purchase state, block state and visibility flags. Each plain C# accessor reads
 * and writes through its matching Property field, so both routes reach the same stored value. The
 * constructor keeps the slot's model for later lookup through Model.
 */
using JetBrains.Annotations;
using DraviBex.UI;
using Fencing.UI.Cards;
using UiData;

namespace Fencing
{
    public class ShopCardSlotContext : Context, IModelReference
    {
        /// <summary>
        /// Unlike the other Property fields this one is protected, so code outside this class and
        /// its subclasses reaches the card only through the Card accessor.
        /// </summary>
        protected Property<CardContext> CardProperty { get; } = new Property<CardContext>();
        public Property<string> CardNameProperty { get; }  = new Property<string>();
        public Property<bool> IsPurchasedProperty { get; } = new Property<bool>();
        public Property<bool> CanPurchaseProperty { get; } = new Property<bool>();
        public Property<int> PriceProperty { get; } = new Property<int>();
        public Property<bool> IsSlotBlockedProperty { get; } = new Property<bool>();
        public Property<string> UnBlockLevelProperty { get; } = new Property<string>();
        public Property<string> RomanNumberProperty { get; } = new Property<string>();
        public Property<bool> ShowBlockInfoProperty { get; } = new Property<bool>();
        public Property<bool> ShowPurchaseButtonProperty { get; } = new Property<bool>();
        public Property<bool> ShowUnlockCityInfoProperty { get; } = new Property<bool>();
        public Property<bool> IsPriceHighlightedProperty { get; } = new Property<bool>();

        /// <summary>
        /// Reads and writes go through CardProperty's GetValue and SetValue, the same pairing every
        /// accessor below uses with its own Property field.
        /// </summary>
        public CardContext Card
        {
            get { return CardProperty.GetValue(); }
            set { CardProperty.SetValue(value); }
        }

        public string CardName
        {
            get { return CardNameProperty.GetValue(); }
            set { CardNameProperty.SetValue(value); }
        }
        public bool IsPurchased
        {
            get { return IsPurchasedProperty.GetValue(); }
            set { IsPurchasedProperty.SetValue(value); }
        }
        
        public bool CanPurchase
        {
            get { return CanPurchaseProperty.GetValue(); }
            set { CanPurchaseProperty.SetValue(value); }
        }
        
        public int Price
        {
            get { return PriceProperty.GetValue(); }
            set { PriceProperty.SetValue(value); }
        }        
        public bool IsSlotBlocked
        {
            get { return IsSlotBlockedProperty.GetValue(); }
            set { IsSlotBlockedProperty.SetValue(value); }
        }
        
        /// <summary>
        /// Held as a string rather than a number, so whoever sets it decides how the level is
        /// written.
        /// </summary>
        public string UnBlockLevel
        {
            get { return UnBlockLevelProperty.GetValue(); }
            set { UnBlockLevelProperty.SetValue(value); }
        }
        
        public string RomanNumber
        {
            get { return RomanNumberProperty.GetValue(); }
            set { RomanNumberProperty.SetValue(value); }
        }
        
        public bool ShowBlockInfo
        {
            get { return ShowBlockInfoProperty.GetValue(); }
            set { ShowBlockInfoProperty.SetValue(value); }
        }

        public bool ShowPurchaseButton
        {
            get { return ShowPurchaseButtonProperty.GetValue(); }
            set { ShowPurchaseButtonProperty.SetValue(value); }
        }
        
        public bool ShowUnlockCityInfo
        {
            get { return ShowUnlockCityInfoProperty.GetValue(); }
            set { ShowUnlockCityInfoProperty.SetValue(value); }
        }
        
        public bool IsPriceHighlighted
        {
            get { return IsPriceHighlightedProperty.GetValue(); }
            set { IsPriceHighlightedProperty.SetValue(value); }
        }

        /// <summary>
        /// Only the model is stored here; no Property is filled from it, so each keeps its initial
        /// value until a caller sets it.
        /// </summary>
        public ShopCardSlotContext(ShopCardSlotModel model)
        {
            Model = model;
        }
        
        /// <summary>
        /// Typed as object and get-only, so it stays the model given to the constructor, and
        /// callers must cast it back to ShopCardSlotModel.
        /// </summary>
        public object Model { get; }
    }
}
