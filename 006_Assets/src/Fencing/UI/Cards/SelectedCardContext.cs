/*
 * Extends the base card context with a card type, an id and a cards-count-bar flag, and orders
 * contexts for sorting. Setting Selected also sets the count-bar flag, so the bar is shown exactly
 * while the card is selected. CompareTo sorts by descending CardPower, then descending CardRarity,
 * and the comparer forwards to it.
 */
using System;
using System.Collections.Generic;
using DraviBex.SharedLogic;
using UiData;


namespace Fencing.UI.Cards
{
    public class SelectedCardContext : CardContext, IComparable
    {
        private Property<S.ItemCardType> CardTypeProperty { get; } = new Property<S.ItemCardType>();
        public override Property<bool> IsShowCardsCountBarProperty { get; } = new Property<bool>();

        public SelectedCardContext(SelectedCardModel selectedCardModel) : base(selectedCardModel)
        {
            SelectedCardModel = selectedCardModel;
        }

        public SelectedCardModel SelectedCardModel { get; }

        public S.ItemCardType CardType
        {
            get => CardTypeProperty.GetValue();
            set => CardTypeProperty.SetValue(value);
        }

        public override bool Selected
        {
            get => SelectedProperty.GetValue();
            set
            {
                SelectedProperty.SetValue(value);
                IsShowCardsCountBar = value;
            }
        }

        public override bool IsShowCardsCountBar
        {
            get => IsShowCardsCountBarProperty.GetValue();
            set => IsShowCardsCountBarProperty.SetValue(value);
        }

        public string CardId { get; set; }

        
        public int CompareTo(object obj)
        {
            if (obj == null)
                return 1;

            // A non-null argument of another type fails this cast and leads to the
            // ArgumentException.
            SelectedCardContext otherCardState = obj as SelectedCardContext;
            
            if (otherCardState == null)
                throw new ArgumentException("Not valid type of argument.");

            // Higher power sorts first: comparing power 5 against 8 returns 1, placing this card
            // after the other.
            if (this.CardPower < otherCardState.CardPower)
                return 1;

            if (this.CardPower > otherCardState.CardPower)
                return -1;

            if (this.CardRarity > otherCardState.CardRarity)
                return -1;

            if (this.CardRarity < otherCardState.CardRarity)
                return 1;

            return 0;
        }
    }

    public class SelectedCardContextComparer : IComparer<SelectedCardContext>
    {
        public int Compare(SelectedCardContext card1, SelectedCardContext card2)
        {
            // A null card1 skips the call and gives 0, while a null card2 reaches CompareTo's null
            // check and gives 1.
            int? m = card1?.CompareTo(card2);
            
            return m ?? 0;
        }
    }
}
