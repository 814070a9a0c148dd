/*
 * Helper and extension methods for cards. They cover a sort key for mixed cards, card type and
 * effect lookups that delegate to the CardEffectsModule factories, and rebuilding deck card states
 * against the owned cards. They also give a quantity estimate for card tags and the raw power of a
 * card def.
 */
using System;
using System.Collections.Generic;
using S;
using DraviBex.SharedLogic;

namespace DraviBex.SharedLogic.Utils
{
    public static class CardUtils
    {
        /// <summary>
        /// Checks run in order hard, soft, then item, so a card holding both hard money and an item
        /// gets 2, not 3. An empty card gets 0.
        /// </summary>
        public static int GetSortPriority(this DraviBex.SharedLogic.Entity.Card card)
        {
            if (card.Hard != null)
            {
                return 2;
            }
            if (card.Soft != null)
            {
                return 1;
            }
            if (card.Item != null)
            {
                return 3;
            }
            return 0;
        }

        public static S.ItemCardType ItemCardTypeById(SharedLogicCore sharedLogicCore, string Id)
        {
            // Indexing the dictionary throws KeyNotFoundException for an unknown id.
            return sharedLogicCore.Defs.ItemCardsById[Id].Type;
        }

        public static DraviBex.SharedLogic.Entity.CardEffectsContainer GetEffects(this S.ItemCardState state, SharedLogicCore _sharedLogicCore)
        {
            return _sharedLogicCore.Context.CardEffectsModule.CardEffectsFactory.GetContainer(state);
        }

        public static DraviBex.SharedLogic.Entity.CardsEffectsContainer GetEffects(this List<S.ItemCardState> states, S.StyleSchoolType schoolType, SharedLogicCore _sharedLogicCore)
        {
            return _sharedLogicCore.Context.CardEffectsModule.CardsEffectsFactory.GetContainer(states, schoolType);
        }

        /// <summary>
        /// The result is positive when state1 has more power, e.g. 40 - 32 = 8.
        /// </summary>
        public static float GetPowerDif(this S.ItemCardState state1, S.ItemCardState state2, SharedLogicCore _sharedLogicCore)
        {
            var s1 = GetEffects(state1, _sharedLogicCore);
            var s2 = GetEffects(state2, _sharedLogicCore);

            return s1.Power - s2.Power;
        }

        /// <summary>
        /// Default cards always get quantity 1, whatever is owned. Other cards copy the owned
        /// quantity, or fall back to 1 when not owned. A new state is returned each time, so
        /// changes to it never touch ownedCards.
        /// </summary>
        public static S.ItemCardState GetCardState(string id, List<S.ItemCardState> ownedCards, SharedLogicCore sharedLogicCore)
        {
            if (sharedLogicCore.Defs.ItemCardsById[id].IsDefault)
            {
                return new S.ItemCardState()
                {
                    Id = id,
                    Quantity = 1
                };
            }
            else
            {
                var card = ownedCards.Find(x => x.Id == id);
                if (card != null)
                {
                    return new S.ItemCardState()
                    {
                        Id = id,
                        Quantity = card.Quantity
                    };
                }
                else
                {
                    return new S.ItemCardState()
                    {
                        Id = id,
                        Quantity = 1
                    };
                }
            }
        }

        /// <summary>
        /// Output keeps the input order and count; duplicate ids give duplicate entries.
        /// </summary>
        public static List<S.ItemCardState> Convert(this List<S.ItemCardState> cards, List<S.ItemCardState> ownedCards, SharedLogicCore sharedLogicCore)
        {
            var result = new List<S.ItemCardState>(cards.Count);
            foreach (var c in cards)
            {
                result.Add(GetCardState(c.Id, ownedCards, sharedLogicCore));
            }

            return result;
        }

        /// <summary>
        /// For item tags, the first rarity whose drop chance is at least 100 gives its factor,
        /// checked common, rare, then legendary; with none it returns 1. Other tags return the
        /// integer mean of the money range, e.g. (5 + 8) / 2 = 6.
        /// </summary>
        public static int GetCardQuantity(this DraviBex.SharedLogic.Defs.CardTagDef cardTagDef)
        {
            if (cardTagDef.Type == DraviBex.SharedLogic.Defs.CardTagType.Item)
            {
                if (cardTagDef.CommonDropChance >= 100)
                {
                    return cardTagDef.CommonDropFactor;
                }
                else if (cardTagDef.RareDropChance >= 100)
                {
                    return cardTagDef.RareDropFactor;
                }
                else if (cardTagDef.LegendaryDropChance >= 100)
                {
                    return cardTagDef.LegendaryDropFactor;
                }
            }
            else
            {
                return (cardTagDef.MinMoneyDrop + cardTagDef.MaxMoneyDrop) / 2;
            }
            return 1;
        }

        public static int GetPower(this DraviBex.SharedLogic.Defs.ItemCardDef itemCardDef)
        {
            return itemCardDef.Attack + itemCardDef.Protection + itemCardDef.Energy;
        }

        public static int GetPower(this DraviBex.SharedLogic.Defs.ItemCardDef itemCardDef, float coefficient)
        {
            // Convert.ToInt32 rounds to the nearest integer, with ties to even: a power of 25
            // times 0.5 gives 12.5, which becomes 12.
            return System.Convert.ToInt32(itemCardDef.GetPower() * coefficient);
        }
    }
}
