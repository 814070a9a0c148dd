/*
 * Serializable record holding a cities-completed count, up to five specific card ids and eight
 * rarity slots, where each card id and each rarity slot has its own quantity.
 */
using S;
using System;

namespace DraviBex.SharedLogic.Defs
{
    [Serializable]
    public class WipeCompensationDef
    {
        public int CitiesCompleted;

        /// <summary>
        /// Each Card field pairs with the quantity field of the same number. An unset card id is
        /// null and its quantity is zero.
        /// </summary>
        public string Card1;
        public int Card1Quantity;
        public string Card2;
        public int Card2Quantity;
        public string Card3;
        public int Card3Quantity;
        public string Card4;
        public int Card4Quantity;
        public string Card5;
        public int Card5Quantity;

        /// <summary>
        /// Each rarity slot likewise pairs with the quantity field of the same number. An unset
        /// quantity reads as zero.
        /// </summary>
        public CardRarity Slot1Rartity;
        public int Slot1Quantity;
        public CardRarity Slot2Rartity;
        public int Slot2Quantity;
        public CardRarity Slot3Rartity;
        public int Slot3Quantity;
        public CardRarity Slot4Rartity;
        public int Slot4Quantity;
        public CardRarity Slot5Rartity;
        public int Slot5Quantity;
        public CardRarity Slot6Rartity;
        public int Slot6Quantity;
        public CardRarity Slot7Rartity;
        public int Slot7Quantity;
        public CardRarity Slot8Rartity;
        public int Slot8Quantity;
    }
}
