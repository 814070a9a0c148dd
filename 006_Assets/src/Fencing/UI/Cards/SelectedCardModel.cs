using System;
using DraviBex.Localization;
using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Defs;
using DraviBex.SharedLogic.Entity;
using DraviBex.SharedLogic.Utils;
using S;
using UnityDI;

namespace Fencing.UI.Cards
{
    /// <summary>
    /// An owned (or previewed) item card as the customization screen and the card details popup show it:
    /// the card's look from its definition, its stats at its quantity and how it stands against the card
    /// equipped in its slot.
    /// </summary>
    public class SelectedCardModel
    {
        [Dependency]
        private SharedLogicCore _sharedLogicCore;
        [Dependency]
        private LocalizationData _localizationData;

        public SelectedCardModel(Card card)
        {
            ContainerHolder.Container.BuildUp(this);
            CardState = card.Item.ItemCardState;
            CardDef = card.Item.ItemCardDef;

            Context = new SelectedCardContext(this)
            {
                CardId = CardDef.Id,
                CardType = CardDef.Type,
                Name = CardDef.Name,
                CardIcon = CardDef.Icon,
                CardTypeIcon = CardDef.Type.ToString(),
                CardRarity = CardDef.Rarity,
                CardRarityTypeText = _localizationData.Get($"{CardDef.Type}_{CardDef.Rarity}"),
                SchoolType = CardDef.SchoolType,
                IsNonStyle = CardDef.SchoolType == StyleSchoolType.NoneStyle,
                IsNew = _sharedLogicCore.Context.ItemCardModule.IsNewCard(CardDef.Id),
                CopiesAmount = CardState.Quantity,
                ShowLvl = true
            };
            RecalculateStats();
        }

        public SelectedCardContext Context { get; private set; }

        public ItemCardState CardState { get; private set; }

        public ItemCardDef CardDef { get; private set; }

        /// <summary>The card's stats at its quantity, and the power of the card equipped in its slot.</summary>
        public void RecalculateStats()
        {
            var itemCardModule = _sharedLogicCore.Context.ItemCardModule;
            var effects = _sharedLogicCore.Context.CardEffectsModule.CardEffectsFactory.GetContainer(CardState);
            Context.CardPower = (int)effects.Power;
            Context.Attack = (int)effects.Attack;
            Context.Protection = (int)effects.Protection;
            Context.Energy = (int)effects.Energy;
            Context.Level = _sharedLogicCore.Context.CardEffectsModule.GetLevelOfCard(CardState).Level;
            Context.MasteryBonus = CardDef.Rarity == CardRarity.Legendary
                ? (int)Math.Round(_sharedLogicCore.ConstantSettings.MasteryCoef * 100f, MidpointRounding.AwayFromZero)
                : 0;
            Context.IsEquipped = itemCardModule.IsCardEquipped(CardDef.Id);

            var equippedId = itemCardModule.GetEquippedCardIdByType(CardDef.Type);
            var equippedState = equippedId == null ? null : CardUtils.GetCardState(equippedId, itemCardModule.OwnedCards, _sharedLogicCore);
            Context.EquippedCardPower = equippedState == null
                ? 0
                : (int)_sharedLogicCore.Context.CardEffectsModule.CardEffectsFactory.GetContainer(equippedState).Power;
        }
    }
}
