/*
 * Carries a reward-cards notification. The card list, reward screen state, package type and bonus
 * tags are filled either directly or from a serialized command, can be written back into a
 * notification container, and are shown by opening the booster reward popup. The deserializing
 * overload and Serialize form a round trip: hard money is written as real currency and soft money
 * as in-game currency, and item cards are rebuilt from their id and quantity against the shared
 * logic core. Execute reads the package image from the definitions, so the package type must be
 * set before it runs.
 */
using DraviBex.SharedLogic.Entity;
using DraviBex.NotificationSystem;
using DraviBex.SharedLogic;
using DraviBex.UI;
using System;
using System.Collections.Generic;
using UnityDI;

namespace Fencing
{
    public class BoosterNotification : INotificationBase
    {
        [Dependency] 
        private SharedLogicCore _sharedLogicCore;

        [Dependency] 
        private Gui _gui;

        private List<Card> _cards;
        private List<string> _bonusTags;
        private S.RewardScreenState _state;
        private string _packageType;

        public BoosterNotification()
        {
            // Injects the [Dependency] fields; the deserializing overload and Execute both need
            // _sharedLogicCore.
            ContainerHolder.Container.BuildUp(this);
            _cards = new List<Card>();    
        }
            
        /// <summary>
        /// Stores references to the caller's card and tag lists as given, with no copy made here.
        /// </summary>
        public void AddRewardCardsNotification(List<Card> cards, S.RewardScreenState state, string packageType,  List<string> bonusTags)
        {
            _cards = cards;
            _state = state;
            _packageType = packageType;
            _bonusTags = bonusTags;
        }

        public void AddRewardCardsNotification(S.CommandGetRewardCardsNotification serialized)
        {
            // Rebuilds into the existing list in place, so earlier cards are discarded; if _cards
            // is null nothing is restored, including state, package type and tags.
            if (_cards != null)
            {
                _cards.Clear();
                foreach (var cardState in serialized.rewardCards)
                {
                    var softMoneyCard = cardState.softMoneyCard;
                    var hardMoneyCard = cardState.hardMoneyCard;
                    // Item data is optional: a card state without it yields a Card holding only
                    // its money parts.
                    ItemCard itemCard = null;
                    if (cardState.itemCardState != null)
                    {
                        itemCard = new ItemCard(_sharedLogicCore, cardState.itemCardState.Id, cardState.itemCardState.Quantity);
                    }
                    var c = new Card(itemCard, hardMoneyCard, softMoneyCard);
                    _cards.Add(c);
                }

                _state = serialized.rewardScreenState;
                _packageType = serialized.PackageType;
                _bonusTags = serialized.BonusTags;
            }
        }

        public object Serialize()
        {
            var serialized = new S.CommandGetRewardCardsNotification();
            foreach (var card in _cards)
            {
                var itemCardState = card.Item?.ItemCardState;
                // A money card is written only for the parts the card has; e.g. Hard set and Soft
                // null gives a hardMoneyCard with MoneyTypeReal and a null softMoneyCard.
                var hardMoneyCard = (card.Hard != null) ? new S.MoneyCard() { value = card.Hard.value, moneyType = S.MoneyType.MoneyTypeReal } : null;
                var softMoneyCard = (card.Soft != null) ? new S.MoneyCard() { value = card.Soft.value, moneyType = S.MoneyType.MoneyTypeIngame } : null;

                serialized.rewardCards.Add(new S.CardState()
                {
                    itemCardState = itemCardState, 
                    hardMoneyCard = hardMoneyCard, 
                    softMoneyCard = softMoneyCard
                });
            }
            serialized.rewardScreenState = _state;
            serialized.PackageType = _packageType;
            // Tags are optional; when null, the serialized tag list is left as created.
            if (_bonusTags != null)
            {
                serialized.BonusTags.AddRange(_bonusTags);
            }
                        
            return new S.NotificationContainer { CommandGetRewardCardsNotification = serialized };
        }

        public void Execute(Action onExecuted)
        {
            // onExecuted is never called here; it is handed to the reward screen, and the package
            // must be a key of CardPackageById.
            var rewardScreen = _gui.Show<BoosterRewardScreen>(GuiScreenType.Popup, false);
            rewardScreen.Initialize(_cards, onExecuted, _state, _sharedLogicCore.Defs.CardPackageById[_packageType].Image, _bonusTags);
        }
    }
}
