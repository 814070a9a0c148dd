/*
 * Builds a CardEffectsContainer for a card id and quantity. It scales the card definition's
 * Energy, Protection and Attack by a level coefficient from CardEffectsModule, then rounds the
 * result. Intermediate values live in instance fields that GetContainer resets at the start of
 * every call, so nothing carries over between cards.
 */
using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Entity;

namespace DraviBex.SharedLogic.Factories
{
    public class CardEffectsContainerFactory
    {
        #region Private fields

        private float _baseEnergy;
        private float _baseProtection;
        private float _baseAttack;
        private float _basePower;

        private float _energy;
        private float _protection;
        private float _attack;
        private float _power;

        private SharedLogicCore _sharedLogicCore;

        #endregion

        #region Constructor

        public CardEffectsContainerFactory(SharedLogicCore sharedLogicCore)
        {
            _sharedLogicCore = sharedLogicCore;
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Example: a def with Attack 10 and Energy 3 and a coefficient of 1.25 gives 12.5 and
        /// 3.75, which round to 13 and 4.
        /// </summary>
        public CardEffectsContainer GetContainer(string cardId, int quantity)
        {
            // This must run before CalculateBase, because the fields still hold the previous
            // card's numbers.
            ResetCalculates();

            var card = new ItemCard(_sharedLogicCore, cardId, quantity);

            CalculateBase(card);

            CardEffectsContainer result = new CardEffectsContainer()
            {
                Attack = _attack,
                Energy = _energy,
                Protection = _protection,
                Power = _power
            };

            // Rounding recalculates Power from the rounded stats, so the unrounded _power assigned
            // above is replaced.
            result.RoundValues();

            return result;
        }

        public CardEffectsContainer GetContainer(S.ItemCardState cardState)
        {
            return GetContainer(cardState.Id, cardState.Quantity);
        }

        #endregion

        #region Private methods

        private void ResetCalculates()
        {
            _power = _attack = _protection = _energy = _basePower = _baseAttack = _baseProtection = _baseEnergy = 0;
        }

        private void CalculateBase(ItemCard card)
        {
            // The coefficient is applied evenly to all three stats, so their ratios match the
            // definition before rounding.
            float levelCoef = _sharedLogicCore.Context.CardEffectsModule.GetLevelBonusCoefOfCard(card.ItemCardState);

            _baseEnergy = card.ItemCardDef.Energy * levelCoef;
            _baseProtection = card.ItemCardDef.Protection * levelCoef;
            _baseAttack = card.ItemCardDef.Attack * levelCoef;
            _basePower = _baseEnergy + _baseProtection + _baseAttack;

            _energy = _baseEnergy;
            _protection = _baseProtection;
            _attack = _baseAttack;
            _power = _basePower;
        }

        #endregion
    }
}
