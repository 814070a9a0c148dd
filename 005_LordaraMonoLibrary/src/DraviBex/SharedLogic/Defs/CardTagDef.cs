/*
 * Serializable record for a card tag: float drop chances and integer drop factors for three
 * rarities, a hard drop chance, a money drop range, an icon and a compulsory card id.
 */
using S;
using System;
using DraviBex.SharedLogic;

namespace DraviBex.SharedLogic.Defs
{
    [Serializable]
    public class CardTagDef
    {
        public string Id;
        public CardTagType Type;
        public float CommonDropChance;
        public float RareDropChance;
        public float LegendaryDropChance;
        public int CommonDropFactor;
        public int RareDropFactor;
        public int LegendaryDropFactor;
        public float HardDropChance;
        /// <summary>
        /// The money drop bounds are independent ints, and nothing here checks their order.
        /// </summary>
        public int MinMoneyDrop;
        public int MaxMoneyDrop;
        public string Icon;
        public string CompulsoryItemCardId;
    }
}
