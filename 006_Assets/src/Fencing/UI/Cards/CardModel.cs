/*
 * Turns one card, either an item card or a money card, into a CardContext that the UI binds to. It
 * reads definitions, effect values, levels and progress from the shared-logic modules. Item cards
 * get their power, attack and protection from an effect container built from the card state.
 * SetEquivalentStats recomputes these for another quantity and compares them with the equipped
 * card of the same type. The model also sends commands when a card reaches its level-up threshold,
 * and it raises CardClicked when the view calls OnClick.
 */
using System;
using UnityDI;
using UnityEngine;
using DraviBex.Localization;
using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Defs;
using DraviBex.SharedLogic.Entity;
using DraviBex.SharedLogic.Modules;
using DraviBex.SharedLogic.Utils;
using DraviBex.SharedLogicClient;

namespace Fencing.UI.Cards
{
    public class CardModel
    {
        [Dependency]
        private SharedLogicCore _sharedLogicCore;
        [Dependency]
        private CommandProcessor _commandProcessor;
        [Dependency]
        private LocalizationData _localizationData;

        /// <summary>
        /// Set only by InitAsItemCard. SetEquivalentStats and SetEquipedItemPower rely on these
        /// fields and on CardState, so they are meant for item cards after Init.
        /// </summary>
        private string _cardId;
        private ItemCardDef _cardDef;

        public event Action<CardModel> CardClicked;
        public CardContext ViewModel { get; private set; }
        public S.ItemCardState CardState { get; private set; }

        /// <summary>
        /// Dependencies are injected before the context is created. HideCard is set to true so the
        /// placeholder draws nothing until Init supplies a card.
        /// </summary>
        public CardModel()
        {
            ContainerHolder.Container.BuildUp(this);
            ViewModel = new CardContext(this);
            ViewModel.HideCard = true;
        }

        public CardModel(Card card)
        {
            ContainerHolder.Container.BuildUp(this);
            ViewModel = new CardContext(this);
            Init(card);
        }

        /// <summary>
        /// An item card takes priority over money when both are present. If neither is set, only
        /// HideCard changes and the other values stay as they were.
        /// </summary>
        public void Init(Card card)
        {
            ViewModel.HideCard = false;

            if (card.Item != null)
            {
                InitAsItemCard(card.Item);
            }
            else if (card.AnyMoney != null)
            {
                InitAsMoneyCard(card.AnyMoney);
            }
        }

        private void InitAsItemCard(ItemCard itemCard)
        {
            _cardId = itemCard.ItemCardState.Id;
            _cardDef = itemCard.ItemCardDef;
            CardState = itemCard.ItemCardState;
            CardEffectsContainer effectContainer = _sharedLogicCore.Context.CardEffectsModule.CardEffectsFactory.GetContainer(CardState);

            ViewModel.Name = _cardDef.Name;
            // Effect values are truncated toward zero before they are stored as floats, for
            // example 12.7 becomes 12.
            ViewModel.CardPower = (int)effectContainer.Power;
            ViewModel.CardTypeIcon = _cardDef.Type.ToString();
            ViewModel.CardIcon = _cardDef.Icon;
            ViewModel.Interactable = false;
            ViewModel.IsEquipped = false;
            ViewModel.AdditionalInfo = string.Empty;
            ViewModel.IsMoneyCard = false;
            ViewModel.Attack = (int)effectContainer.Attack;
            ViewModel.Protection = (int)effectContainer.Protection;
            ViewModel.CardRarity = _cardDef.Rarity;
            ViewModel.HideCard = false;
            // A single copy hides the counter. A quantity of 3 shows it with the value 3.
            ViewModel.ShowCopies = CardState.Quantity > 1;
            ViewModel.CopiesAmount = CardState.Quantity;
            // The localization key is the card type and rarity joined by an underscore, such as
            // "<Type>_<Rarity>".
            ViewModel.CardRarityTypeText = _localizationData.Get($"{_cardDef.Type}_{_cardDef.Rarity}");
            ViewModel.IsNew = _sharedLogicCore.Context.ItemCardModule.IsNewCard(_cardDef.Id);
            ViewModel.ShowLvl = true;

            // Must come after CardState is assigned above, because the progress and level lookups
            // read it.
            UpdateCardProgress();
        }

        public void SetCopiesAmount(int quantity)
        {
            ViewModel.ShowCopies = quantity > 1;
            ViewModel.CopiesAmount = quantity;
        }

        /// <summary>
        /// Example: 3 copies held of 10 needed gives UpgradeRatio 0.3. Because the operands are
        /// converted to float, a ToLevelUp of 0 yields infinity or NaN instead of throwing.
        /// </summary>
        public void UpdateCardProgress()
        {
            QuantityInfo quantityInfo = _sharedLogicCore.Context.ItemCardModule.GetQuantityToLvlUp(CardState);

            ViewModel.CardProgress = quantityInfo.Current;
            ViewModel.ToLvlUp = quantityInfo.ToLevelUp;
            ViewModel.UpgradeRatio = (float)quantityInfo.Current / quantityInfo.ToLevelUp;

            LevelInfo levelInfo = _sharedLogicCore.Context.CardEffectsModule.GetLevelOfCard(CardState);
            ViewModel.Level = levelInfo.Level;

            // Sends the quest check each time this runs while the count is at or above the
            // threshold, not only once.
            if(quantityInfo.Current >= quantityInfo.ToLevelUp)
            {
                SendCommandCheckQuestMaxUpgradeEquip();
            }
        }

        private void SendCommandCheckQuestMaxUpgradeEquip()
        {
            Debug.LogWarning("SendCommandCheckQuestMaxUpgradeEquip");
            _commandProcessor.ExecuteCommand(new S.CommandCheckQuestMaxUpgradeEquip());
        }

        /// <summary>
        /// Previews the stats this card would have with the given quantity, without changing
        /// CardState. The level is recomputed only when updateLevel is true, using a temporary
        /// state that holds just the id and quantity.
        /// </summary>
        public void SetEquivalentStats(int quantity, bool updateLevel = false)
        {
            CardEffectsContainer effectContainer = _sharedLogicCore.Context.CardEffectsModule.CardEffectsFactory.GetContainer(_cardId, quantity);

            ViewModel.CardPower = (int)effectContainer.Power;
            ViewModel.Attack = (int)effectContainer.Attack;
            ViewModel.Protection = (int)effectContainer.Protection;

            // Runs after CardPower has been set, because the equipped-is-this-card branch copies
            // that freshly computed value.
            SetEquipedItemPower();

            if (updateLevel)
            {
                S.ItemCardState cardState = new S.ItemCardState() { Id = _cardId, Quantity = quantity };
                LevelInfo levelInfo = _sharedLogicCore.Context.CardEffectsModule.GetLevelOfCard(cardState);
                ViewModel.Level = levelInfo.Level;
            }
        }

        /// <summary>
        /// Three cases: no card equipped of this type gives 0, this card equipped reuses its own
        /// current CardPower, and any other card is looked up in the owned cards and its power
        /// computed from its real state.
        /// </summary>
        private void SetEquipedItemPower()
        {
            ItemCardDef equipedItemCard = _sharedLogicCore.Context.ItemCardModule.GetEquippedCardDefByType(_cardDef.Type);

            if (equipedItemCard == null)
            {
                ViewModel.EquippedCardPower = 0;
                return;
            }

            if (equipedItemCard.Id == _cardId)
            {
                ViewModel.EquippedCardPower = ViewModel.CardPower;
                return;
            }

            string cardId = _sharedLogicCore.Context.ItemCardModule.GetEquippedCardIdByType(equipedItemCard.Type);
            S.ItemCardState itemCardState = CardUtils.GetCardState(cardId, _sharedLogicCore.Context.ItemCardModule.OwnedCards,
                _sharedLogicCore);
            CardEffectsContainer effectContainer = _sharedLogicCore.Context.CardEffectsModule.CardEffectsFactory.GetContainer(itemCardState);

            ViewModel.EquippedCardPower = (int)effectContainer.Power;
        }

        /// <summary>
        /// Leaves _cardDef and CardState unset, and sets no card name and no rarity text. IsHard
        /// marks payment in real money.
        /// </summary>
        private void InitAsMoneyCard(S.MoneyCard moneyCard)
        {
            ViewModel.Name = null;
            ViewModel.CardTypeIcon = moneyCard.moneyType.ToString();
            ViewModel.Interactable = false;
            ViewModel.IsEquipped = false;
            ViewModel.IsMoneyCard = true;
            ViewModel.MoneyValue = moneyCard.value;
            ViewModel.ShowCopies = false;
            ViewModel.IsHard = moneyCard.moneyType == S.MoneyType.MoneyTypeReal;
            ViewModel.CardRarityTypeText = null;
        }

        private void OnCardClick(CardModel obj)
        {
            CardClicked?.Invoke(obj);
        }

        /// <summary>
        /// The view calls OnClick through binding, and it raises CardClicked with this model as the
        /// argument.
        /// </summary>
        [BindableMethod]
        public void OnClick()
        {
            OnCardClick(this);
        }
    }
}
