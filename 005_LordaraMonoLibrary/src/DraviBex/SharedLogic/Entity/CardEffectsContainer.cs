/*
 * Holds a card's three combat stats (Energy, Protection, Attack) and a derived Power that is kept
 * as their sum. RoundValues and RecalculatePower keep Power consistent after the stats change. The
 * + operator merges two containers into a new one. The derived class adds aggregate fields for a
 * set of cards.
 */
using System;

namespace DraviBex.SharedLogic.Entity
{
    public class CardEffectsContainer : ICloneable
    {
        public const int RoundDigits = 0;

        public float Energy { get; set; }

        public float Protection { get; set; }

        public float Attack { get; set; }

        public float Power { get; set; }

        /// <summary>
        /// With RoundDigits 0, each stat becomes a whole number and halves move away from zero:
        /// Energy 2.5 gives 3, Attack 1.5 gives 2, Protection -0.5 gives -1, so Power is 4. Power
        /// is recalculated from the rounded stats rather than rounded itself.
        /// </summary>
        public virtual void RoundValues()
        {
            Energy = (float)Math.Round(Energy, RoundDigits, MidpointRounding.AwayFromZero);
            Protection = (float)Math.Round(Protection, RoundDigits, MidpointRounding.AwayFromZero);
            Attack = (float)Math.Round(Attack, RoundDigits, MidpointRounding.AwayFromZero);
            RecalculatePower();
        }

        public void RecalculatePower()
        {
            Power = (Attack + Energy + Protection);
        }

        public virtual object Clone()
        {
            // Power is recomputed from the three stats, not copied, so the copy always holds their
            // sum.
            CardEffectsContainer card = new CardEffectsContainer()
            {
                Attack = Attack,
                Energy = Energy, 
                Protection = Protection, 
                Power = Attack + Energy + Protection
            };
            return card;
        }

        public override string ToString()
        {
            return
                $"Power = {((Attack + Protection + Energy))} (A: {Attack}; P: {Protection}; E: {Energy}";
        }

        /// <summary>
        /// Neither operand is modified, and a null operand throws NullReferenceException. Power of
        /// the sum is recalculated from the summed stats.
        /// </summary>
        public static CardEffectsContainer operator +(CardEffectsContainer firstContainer, CardEffectsContainer secondContainer)
        {
            CardEffectsContainer result = new CardEffectsContainer()
            {
                Attack = firstContainer.Attack + secondContainer.Attack,
                Protection = firstContainer.Protection + secondContainer.Protection,
                Energy = firstContainer.Energy + secondContainer.Energy
            };

            result.RecalculatePower();

            return result;
        }
    }

    public class CardsEffectsContainer : CardEffectsContainer
    {
        public int LegendaryCardsCount { get; set; }

        public Entities.SchoolBonuses SchoolBonuses { get; set; }

        public override object Clone()
        {
            // The copy carries only the three stats and their sum. SchoolBonuses is null and
            // LegendaryCardsCount keeps its default of zero.
            CardsEffectsContainer card = new CardsEffectsContainer()
            {
                Attack = Attack,
                Energy = Energy, 
                Protection = Protection, 
                Power = Attack + Energy + Protection, 
                SchoolBonuses = null
            };
            return card;
        }
    }
}
