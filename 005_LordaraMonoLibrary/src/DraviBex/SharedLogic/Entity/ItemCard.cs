/*
 * Pairs an item card's static definition, looked up by id in the shared defs, with a new state
 * object holding that id and the given quantity.
 */
using DraviBex.SharedLogic.Defs;

namespace DraviBex.SharedLogic.Entity
{
    public class ItemCard
    {
        public ItemCardDef ItemCardDef { get; }

        public S.ItemCardState ItemCardState { get; }

        public ItemCard(SharedLogicCore sharedLogicCore, string Id, int quantity)
        {

            ItemCardDef = sharedLogicCore.Defs.ItemCardsById[Id];

            ItemCardState = new S.ItemCardState
            {
                Id = Id,
                Quantity = quantity
            };

        }
    }
}
