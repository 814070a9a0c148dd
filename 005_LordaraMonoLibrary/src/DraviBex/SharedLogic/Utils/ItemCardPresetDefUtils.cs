/*
 * Turns a card preset definition into a list of card states for its five slots. Each id is looked
 * up in the shared card definitions and wrapped in a state with quantity 1.
 */
using System.Collections.Generic;
using DraviBex.SharedLogic.Defs;
using DraviBex.SharedLogic.Utils;
using S;

namespace DraviBex.SharedLogic.Utils
{
    public static class ItemCardPresetDefUtils
    {
        static S.ItemCardState GetCardStateById(string id, SharedLogicCore sharedLogicCore)
        {
            // The returned Id comes from the looked-up definition, so the id must exist in
            // ItemCardsById.
            var card = sharedLogicCore.Defs.ItemCardsById[id];
            return new ItemCardState()
            {
                Id = card.Id,
                Quantity = 1
            };
        }

        public static List<S.ItemCardState> GetCards(this ItemCardPresetDef itemCardPresetDef, SharedLogicCore sharedLogicCore)
        {
            // The list order is banner, body, head, legs, weapon. The list always has five
            // entries, and repeated ids produce repeated entries.
            var result = new List<S.ItemCardState>()
            {
                GetCardStateById(itemCardPresetDef.BannerCardId, sharedLogicCore),
                GetCardStateById(itemCardPresetDef.BodyCardId, sharedLogicCore),
                GetCardStateById(itemCardPresetDef.HeadCardId, sharedLogicCore),
                GetCardStateById(itemCardPresetDef.LegsCardId, sharedLogicCore),
                GetCardStateById(itemCardPresetDef.WeaponCardId, sharedLogicCore)
            };

            return result;
        }
    }
}
