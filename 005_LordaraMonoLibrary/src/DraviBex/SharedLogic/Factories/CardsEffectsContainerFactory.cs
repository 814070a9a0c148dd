/*
 * Sums the effects of a list of card states into a CardsEffectsContainer. GetContainer first turns
 * each state into an ItemCard. For no style school, a sponsored event or PvP, it copies the
 * supplied extra effects, or zeroes everything when there are none. Otherwise it runs three steps
 * that add up level-scaled stats, count legendary cards and mark school matches per card type. The
 * results pass through instance fields, which every call fully overwrites. Two calls running at
 * once on one instance would mix their values.
 */
using System.Collections.Generic;
using DraviBex.SharedLogic.Entity;
using DraviBex.SharedLogic.Entities;
using DraviBex.SharedLogic.Utils;
using S;

namespace DraviBex.SharedLogic.Factories
{
    public class CardsEffectsContainerFactory
    {
        private float _energy;
        private float _protection;
        private float _attack;
        private float _power;
        private int _legendaryCardsCount;
        private SchoolBonuses _schoolBonuses;
        private SharedLogicCore _sharedLogicCore;

        public CardsEffectsContainerFactory(SharedLogicCore sharedLogicCore)
        {
            _sharedLogicCore = sharedLogicCore;
        }


        /// <summary>
        /// additionEffects is read only in the no-school, sponsored or PvP branch; the school
        /// branch ignores it. For example, a PvP call with a school set still skips the card sums.
        /// </summary>
        public virtual CardsEffectsContainer GetContainer(List<ItemCardState> cardStates, StyleSchoolType schoolType, AdditionEffects additionEffects = null, bool isSponsoredEvent = false, bool isPvp = false)
        {
            var itemCards = new List<ItemCard>();
            foreach (var state in cardStates)
            {
                itemCards.Add(new ItemCard(_sharedLogicCore, state.Id, state.Quantity));
            }
            
            if (schoolType == StyleSchoolType.NoneStyle || isSponsoredEvent || isPvp) 
            {
                _legendaryCardsCount = 0;
                if (additionEffects != null)
                {
                    _attack = additionEffects.Attack;
                    _energy = additionEffects.Energy;
                    _protection = additionEffects.Protection;
                    _power = additionEffects.Power;
                    _schoolBonuses = additionEffects.SchoolBonuses;
                }
                else
                {
                    _energy = 0;
                    _protection = 0;
                    _attack = 0;
                    _power = 0;
                    _schoolBonuses = null;
                }
            }
            else
            {
                CalculateBase(itemCards);
                CalculateBonusCharacteristics(itemCards, schoolType);
                CalculateSchoolBonuses(itemCards, schoolType);
            }

            var result = new CardsEffectsContainer
            {
                Energy = _energy,
                Attack = _attack,
                Protection = _protection,
                Power = _power,
                LegendaryCardsCount = _legendaryCardsCount,
                SchoolBonuses = _schoolBonuses
            };
            // Rounding is applied to the returned container only, so the fields keep the unrounded
            // sums until the next call.
            result.RoundValues();

            return result;
        }

        private void CalculateSchoolBonuses(List<ItemCard> itemCards, StyleSchoolType schoolType)
        {
            _schoolBonuses = new SchoolBonuses();
            foreach (var card in itemCards)
            {
                // The map is keyed by card type. If two cards share a type, the later card in the
                // list decides the flag.
                _schoolBonuses[card.ItemCardDef.Type] = card.ItemCardDef.SchoolType == schoolType;
            }
        }

        private void CalculateBase(IEnumerable<ItemCard> itemCards)
        {
            _energy = 0;
            _protection = 0;
            _attack = 0;

            foreach (var card in itemCards)
            {
                // Each stat is scaled by the card's level coefficient. For example, Energy 10 with
                // a coefficient of 1.5 adds 15.
                var levelCoef = _sharedLogicCore.Context.CardEffectsModule.GetLevelBonusCoefOfCard(card.ItemCardState);
                _energy += card.ItemCardDef.Energy * levelCoef;
                _protection += card.ItemCardDef.Protection * levelCoef;
                _attack += card.ItemCardDef.Attack * levelCoef;
            }
            // Power is the sum of the three scaled totals, e.g. 15 + 8 + 12 = 35. It is computed
            // after the loop, so it always matches them.
            _power = _energy + _protection + _attack;
        }

        private void CalculateBonusCharacteristics(IEnumerable<ItemCard> itemCards, StyleSchoolType schoolType)
        {
            _legendaryCardsCount = 0;
            foreach (var card in itemCards)
            {
                if (card.ItemCardDef.Rarity == CardRarity.Legendary)
                    _legendaryCardsCount++;
            }
        }
    }
}
