/*
 * Holds one reward or inventory entry made of an item card, a hard money card, a soft money card,
 * or a mix of these. The money-only constructor picks the slot from the money type. Tower money
 * fills no slot, and any unknown type throws.
 */
using System;

namespace DraviBex.SharedLogic.Entity
{
    public class Card
    {
        public ItemCard Item { get; }

        public S.MoneyCard Hard { get; }

        public S.MoneyCard Soft { get; }

        /// <summary>
        /// Soft money wins when both are set, so a card built with both returns Soft here.
        /// </summary>
        public S.MoneyCard AnyMoney => Soft ?? Hard;

        public Card(ItemCard item)
        {
            Item = item;
        }

        public Card(ItemCard item, S.MoneyCard hard, S.MoneyCard soft)
        {
            Item = item;
            Hard = hard;
            Soft = soft;
        }

        public Card(S.MoneyCard money)
        {
            switch (money.moneyType)
            {
                case S.MoneyType.MoneyTypeReal:
                    Hard = money;
                    break;
                case S.MoneyType.MoneyTypeIngame:
                    Soft = money;
                    break;
                // Tower money is accepted, but the card is left with Item, Hard and Soft all null.
                case S.MoneyType.MoneyTower:
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        public Card(SharedLogicCore sharedLogicCore, string cardId, int quantity)
        {
            Item = new ItemCard(sharedLogicCore, cardId, quantity);
        }
    }
}
