/*
 * Builds the data for one reward card. It starts either from a card already granted or from a
 * bonus tag that is resolved later. For item cards it rebuilds the card as it was before the
 * reward and as it is now, then works out upgrades between the two quantities. RecivedBonus sends
 * the tag command and waits for the card drop module's event before filling the card and raising
 * EventCardGenerated.
 */
using System;
using System.Collections.Generic;
using Fencing.UI.Cards;
using JetBrains.Annotations;
using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Defs;
using DraviBex.SharedLogic.Entity;
using DraviBex.SharedLogic.Modules;
using DraviBex.SharedLogicClient;
using S;
using UnityDI;

namespace Fencing
{
    // dependencies are set dynamically
    public class RewardCardModel
    {
        [Dependency]
        private SharedLogicCore _sharedLogicCore;

        [Dependency]
        private CommandProcessor _commandProcessor;

        /// <summary>
        /// Used only by the bonus constructor; the card constructor leaves it null.
        /// </summary>
        private readonly string _bonusTag;

        public RewardCardModel(Card cardAddedCard)
        {
            Init();
            SetCard(cardAddedCard);
        }

        public RewardCardModel(string bonusTag)
        {
            // In this path SetCard has not run yet, so Upgrades, CardAdded and ActualCard stay
            // null until GiveBonusCard is called.
            Init();
            ViewModel.ShowAsBonus = true;
            _bonusTag = bonusTag;
        }

        public CardModel MainCard { get; private set; }

        public CardModel UpgradeCard { get; private set; }

        public RewardCardContext ViewModel { get; private set; }

        public Card CardBeforAdding { get; private set; }

        public bool IsNew { get; private set; }

        public bool IsUpgraded { get; private set; }

        public int AddedEquipCount { get; private set; }

        public List<UpgradeInfo> Upgrades { get; private set; }

        public Card CardAdded { get; private set; }
        public Card ActualCard { get; private set; }

        public bool IsActualCard => MainCard.CardState == ActualCard.Item.ItemCardState;


        /// <summary>
        /// Starts with an empty handler, so it can be raised without checking for subscribers.
        /// </summary>
        public event Action<RewardCardModel> EventCardGenerated = cardModel => { };

        private void Init()
        {
            ContainerHolder.Container.BuildUp(this);
            ViewModel = new RewardCardContext(this);
            MainCard = new CardModel();
            UpgradeCard = new CardModel();

            ViewModel.MainCard = MainCard.ViewModel;
            ViewModel.UpgradeCard = UpgradeCard.ViewModel;
        }

        /// <summary>
        /// For an item card, e.g. 7 owned now with 3 added: ActualCard has 7 and CardBeforAdding
        /// has 4. Upgrades are computed from 4 to 7, and IsNew is false because 7 differs from 3.
        /// </summary>
        private void SetCard(Card cardAdded)
        {
            Upgrades = new List<UpgradeInfo>();
            CardAdded = cardAdded;
            if (CardAdded.Item != null)
            {
                var actualQuantity = _sharedLogicCore.Context.ItemCardModule
                    .GetCardStateById(CardAdded.Item.ItemCardDef.Id)?.Quantity ?? 0;
                ActualCard = new Card(_sharedLogicCore, CardAdded.Item.ItemCardDef.Id, actualQuantity);

                CardBeforAdding = new Card(_sharedLogicCore, CardAdded.Item.ItemCardDef.Id,
                    actualQuantity - CardAdded.Item.ItemCardState.Quantity);

                AddedEquipCount = CardAdded.Item.ItemCardState.Quantity;

                UpgradeCard.Init(cardAdded);
                UpgradeCard.ViewModel.ShowLvl = false;

                MainCard.Init(CardBeforAdding);
                // MainCard starts out showing the state before the reward; ShowActualCard later
                // switches it to the current state.
                MainCard.SetCopiesAmount(1);

                var countBeforeAdding = CardBeforAdding.Item.ItemCardState.Quantity;

                Upgrades = _sharedLogicCore.Context.ItemCardModule.CalculateUpgrades(
                    CardBeforAdding.Item.ItemCardDef.Id,
                    countBeforeAdding, actualQuantity);

                // True only when the whole current quantity came from this reward, i.e. nothing
                // was owned before.
                IsNew = actualQuantity == CardAdded.Item.ItemCardState.Quantity;
                IsUpgraded = Upgrades.Exists(upgrade => upgrade.IsUpgraded);

                ViewModel.IsNew = IsNew;
                ViewModel.MainCard.IsNew = IsNew;
                if (IsUpgraded)
                {
                    SendCommandCheckQuestUpgradeEquip();
                }
            }
            else
            {
                // Non-item cards skip the quantity and upgrade work: Upgrades stays empty and
                // ActualCard is not set.
                AddedEquipCount = 0;
                MainCard.Init(CardAdded);
            }
        }


        public void RecivedBonus()
        {
            // The handler is subscribed before the command runs, so the card is caught even if the
            // event fires during ExecuteCommand.
            _sharedLogicCore.Context.CardDropModule.EventGiveBonusCard += GiveBonusCard;
            _commandProcessor.ExecuteCommand(new CommandGetFromTag
            {
                tag = _bonusTag,
            });
        }

        private void GiveBonusCard(Card card)
        {
            // Unsubscribes right away, so each RecivedBonus call handles a single bonus card.
            _sharedLogicCore.Context.CardDropModule.EventGiveBonusCard -= GiveBonusCard;
            SetCard(card);
            EventCardGenerated(this);
        }

        private void SendCommandCheckQuestUpgradeEquip()
        {
            _commandProcessor.ExecuteCommand(new CommandCheckQuestUpgradeEquip());
        }

        public void ShowActualCard()
        {
            MainCard.Init(ActualCard);
            MainCard.SetCopiesAmount(1);
        }
    }
}
