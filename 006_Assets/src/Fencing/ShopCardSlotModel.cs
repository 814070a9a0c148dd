/*
 * Builds the view model for one slot of the card shop from server slot data and shared-logic
 * state. The constructor injects dependencies, decides from the required tier whether the slot is
 * locked, and fills ShopCardSlotContext either with an empty card for a locked slot or with the
 * offered card, its price and its purchase state. A ref flag passed through successive
 * constructions lets one locked slot show the unlock hint. Bindable methods forward clicks to the
 * owning ShopCardsScreen.
 */
using System;
using JetBrains.Annotations;
using DraviBex.Localization;
using DraviBex.ServerClientUtils;
using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Entity;
using DraviBex.SharedLogicClient;
using Fencing.UI.Cards;
using UnityDI;
using Card = DraviBex.SharedLogic.Entity.Card;

namespace Fencing
{
    public class ShopCardSlotModel
    {
        [Dependency] private SharedLogicCore _sharedLogicCore;
        [Dependency] private PushNotificationsTracker _notificationsTracker;
        [Dependency] private SharedTime _sharedTime;
        [Dependency] private LocalizationData _localization;
        [Dependency] private CommandProcessor _commandProcessor;
        [Dependency] private IFencingStats _fencingStats;

        private ShopCardsScreen _screen;

        /// <summary>
        /// The caller passes blockInfoShowed as true, and the first locked slot built sets it to
        /// false, so later locked slots never show the hint. If slots 2 and 3 are locked, only slot
        /// 2 shows it.
        /// </summary>
        public ShopCardSlotModel(ShopCardsScreen screen, int index, S.ShopCardSlot shopCardSlot, ref bool blockInfoShowed)
        {
            ContainerHolder.Container.BuildUp(this);
            Index = index;
            _screen = screen;
            // UnBlockLevel and RomanNumber both come from the slot definition's RequiredTier, so
            // tier 3 gives "3" plus its Roman form.
            ShopCardSlotContext = new ShopCardSlotContext(this)
            {
                UnBlockLevel = _sharedLogicCore.Context.ShopCardsModule.SlotDefs[index].RequiredTier.ToString(),
                RomanNumber =
                    RomanNumberConvertor.ToRoman(_sharedLogicCore.Context.ShopCardsModule.SlotDefs[index].RequiredTier),
                IsSlotBlocked = !_sharedLogicCore.Context.ShopCardsModule.IsSlotAvailable(index)
            };

            if (blockInfoShowed && ShopCardSlotContext.IsSlotBlocked)
            {
                ShopCardSlotContext.ShowBlockInfo = true;

                blockInfoShowed = false;
            }
            else
            {
                ShopCardSlotContext.ShowBlockInfo = false;
            }

            if (ShopCardSlotContext.IsSlotBlocked)
            {
                // A locked slot gets a default CardModel and no price, and Card stays null.
                CardModel = new CardModel();

                ShopCardSlotContext.Card = CardModel.ViewModel;

                UpdateCanPurchase();

                ShopCardSlotContext.ShowPurchaseButton = false;
            }
            else
            {
                // If the player already owns the card, its id and quantity are used, otherwise the
                // slot's. The copies shown still come from the slot quantity below.
                var itemCard = _sharedLogicCore.Context.ItemCardModule.OwnedCards.Find(x => x.Id == shopCardSlot.CardId);
                var ownedCard = itemCard != null
                    ? new ItemCard(_sharedLogicCore, itemCard.Id, itemCard.Quantity)
                    : new ItemCard(_sharedLogicCore, shopCardSlot.CardId, shopCardSlot.Quantity);

                Card = new Card(ownedCard);
                CardModel = new CardModel(Card);
                CardModel.SetCopiesAmount(shopCardSlot.Quantity);
                CardModel.ViewModel.IsShowCardsCountBar = true;
                ShopCardSlotContext.Card = CardModel.ViewModel;
                ShopCardSlotContext.CardName = ShopCardSlotContext.Card.Name;
                ShopCardSlotContext.Price = _sharedLogicCore.Context.ShopCardsModule.GetSlotItemPrice(index);

                UpdateCanPurchase();

                ShopCardSlotContext.IsPurchased = shopCardSlot.PurchaseState == S.ShopCardSlotPurchaseState.Purchased;
                // A purchased slot hides its purchase button.
                ShopCardSlotContext.ShowPurchaseButton = !ShopCardSlotContext.IsPurchased;

                // The free flag covers any price at or below zero. The highlight below needs a
                // price of exactly 0 and the free-card tutorial step not yet passed.
                _isFreeCard = ShopCardSlotContext.Price <= 0;

                if (ShopCardSlotContext.Price == 0 &&
                    !_sharedLogicCore.Context.TutorialModule.IsMetaTutorialStepPassed(
                        S.MetaTutorialCydaRioersFlags.FreeCardGetted_))
                {
                    ShopCardSlotContext.IsPriceHighlighted = true;
                }
            }
        }

        public bool _isFreeCard { get; private set; }

        public TimeSpan RefreshCardDelay
        {
            get
            {
                var nowTime = _sharedTime.GetNowDateTime();
                // The time left until the shop's target date, which becomes negative once that
                // date has passed.
                var result = _sharedLogicCore.Context.ShopCardsModule.TargetDateTime.Subtract(nowTime);

                return result;
            }
        }

        public ShopCardSlotContext ShopCardSlotContext { get; private set; }

        public int Index { get; }
        public Card Card { get; }
        public CardModel CardModel { get; }

        public void UpdateCanPurchase()
        {
            // Only the lock state decides CanPurchase, and price and purchase state are not
            // consulted.
            if (ShopCardSlotContext.IsSlotBlocked)
            {
                ShopCardSlotContext.CanPurchase = false;
            }
            else
            {
                ShopCardSlotContext.CanPurchase = true;
            }
        }

        [UsedImplicitly]
        [BindableMethod]
        public void PurchaseCard()
        {
            _screen.PurchaseCard(this);
        }

        [UsedImplicitly]
        [BindableMethod]
        public void OnCardButtonClick()
        {
            _screen.ShowInfoPopup(this);
        }

        [UsedImplicitly]
        [BindableMethod]
        public void ShowBlockInfo()
        {
            // Only the slot flagged in the constructor opens the block info popup, and clicks on
            // other locked slots do nothing.
            if (ShopCardSlotContext.ShowBlockInfo)
            {
                _screen.ShowBlockInfo(this);
            }
        }
    }
}
