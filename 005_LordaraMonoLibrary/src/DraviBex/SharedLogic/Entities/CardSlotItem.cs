/*
 * Pairs a slot index with an item card state through two read-write auto-properties.
 */
using S;

namespace DraviBex.SharedLogic.Entities
{
    public class CardSlotItem
    {
        public int SlotIndex { get; set; }
        public ItemCardState ItemCardState { get; set; }
    }
}
