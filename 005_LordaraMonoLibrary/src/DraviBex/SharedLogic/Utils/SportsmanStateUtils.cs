/*
 * Checks that every equipped card in a player state exists in the card definitions, and throws on
 * the first one that does not.
 */
using DraviBex.SharedLogic;
using S;

namespace DraviBex.SharedLogic.Utils
{
    public static class SportsmanStateUtils
    {
        public static void IsCorrectState(this SportsmanState state, SharedLogicCore sharedLogic)
        {
            foreach (var card in state.EquippedCards)
            {
                // Exists scans the whole definition list for each card, and the message names the
                // user and the missing card id.
                if (!sharedLogic.Defs.ItemCards.Exists(x => x.Id == card.Id))
                {
                    throw new System.Exception(string.Format("Player userId: {0}. Card ID: {1} not found in table ItemCard!", state.UserId, card.Id));
                }
            }
        }
    }
}
