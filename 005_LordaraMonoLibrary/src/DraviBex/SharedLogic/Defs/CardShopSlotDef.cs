/*
 * Serializable record giving a slot index, a required tier, integer minimum and maximum bounds for
 * rare and legendary, and a free-slot flag.
 */
using System;

namespace DraviBex.SharedLogic.Defs
{
    [Serializable]
    public class CardShopSlotDef
    {
        public int SlotIndex;
        public int RequiredTier;
        public int MinRare;
        public int MaxRare;
        public int MinLegendary;
        public int MaxLegendary;
        public bool IsFreeSlot;
    }
}
