/*
 * Runs the card shop screen. On Show it marks the shop visited and executes a soft refresh
 * command. The refresh callback rebuilds the slot view models from the shop module's slots. A
 * coroutine then updates the countdown text once per second and runs a timed refresh once the
 * target moment has passed. Buying a card or paying for a refresh goes through a purchase
 * confirmation box; its success callback executes the matching command, logs analytics and
 * refreshes the slots again. The detailed card popup and a slot's lock info each hide after
 * PopupWaitTime seconds, through coroutines kept in fields so a newer one can stop an older one.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Fencing.UI.Cards;
using S;
using UnityEngine;
using DraviBex.Localization;
using DraviBex.UI;
using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Utils;
using DraviBex.SharedLogicClient;
using DraviBex.ServerClientUtils;
using JetBrains.Annotations;
using UnityDI;
using UnityEngine.UI;
using Resources = UnityEngine.Resources;
using Timer = DraviBex.Utils.Timer;

namespace Fencing
{
    /// <summary>
    /// The [Dependency] fields are filled by the container's BuildUp in Awake, so they are null
    /// until Awake has run.
    /// </summary>
    public class ShopCardsScreen : MonoBehaviour, IScreen
    {
        /// <summary>
        /// Seconds before the detailed card popup and a slot's lock info hide themselves.
        /// </summary>
        private const int PopupWaitTime = 7;

        [Dependency]
        private SharedLogicCore _sharedLogicCore;
        [Dependency]
        private Gui _gui;
        [Dependency]
        private CommandProcessor _commandProcessor;
        [Dependency]
        private SharedTime _sharedTime;
        [Dependency]
        private FencingNotificationManager _fencingNotificationManager;
        [Dependency]
        private IFencingStats _fencingStats;
        [Dependency]
        private LocalizationData _localizationData;
        [Dependency]
        private  PushNotificationsTracker _pushNotifications;

        [SerializeField] private GameObject _detailedCardInfoPrefab;
        [SerializeField] private GameObject _detailedCardInfoRoot;
        [SerializeField] private ClickRaycastPopup _BlockInfoClickRaycast;

        [NotNull]
        private ShopCardsScreenContext _viewModel;
        /// <summary>
        /// Copy of the shop module's next timed refresh moment, taken by UpdateRefreshDateTime; the
        /// countdown is measured against it.
        /// </summary>
        private DateTime _targetDatetime;
        /// <summary>
        /// Built together with _viewModel.Slots in OnRefreshCompleted, so index i in both lists
        /// refers to the same shop slot.
        /// </summary>
        private List<ShopCardSlotModel> _slotModels;
        private Popups.DetailedCardInfoPopup _detailedCardInfoPopup;

        private CanvasRaycaster _canvasRaycaster;

        /// <summary>
        /// The running auto-close coroutine for the detailed popup, kept so it can be stopped when
        /// the popup closes or opens again.
        /// </summary>
        private IEnumerator _dialogEnumerator;
        /// <summary>
        /// The lock-info coroutine and the slot it belongs to, kept so HideBlockInfo can stop it
        /// and clear that slot's flag.
        /// </summary>
        private IEnumerator _blockInfoEnumerator;
        private ShopCardSlotModel _blockInfoSlotModel;

        private TimeSpan TimeSpanToRefresh
        {
            get
            {
                // Negative once the target has passed: a target of 12:00:30 with shared time
                // 12:00:00 gives 30 s, and at 12:00:32 gives -2 s.
                var timeSpan = _targetDatetime.Subtract(_sharedTime.GetNowDateTime(true));
                return timeSpan;
            }
        }

        [UsedImplicitly]
        private void Awake()
        {
            // Must run first, because every later line in Awake reads injected fields.
            ContainerHolder.Container.BuildUp(this);

            _canvasRaycaster = GetComponent<CanvasRaycaster>();
            _canvasRaycaster.BaseInitialize(_gui.MainCanvas.GetComponent<GraphicRaycaster>());

            // The popup is created once under its root with worldPositionStays false, so it keeps
            // the prefab's local layout. It starts inactive until ShowInfoPopup.
            var detailedCardInfoGameObject = Instantiate(_detailedCardInfoPrefab, _detailedCardInfoRoot.transform, false);
            _detailedCardInfoPopup = detailedCardInfoGameObject.GetComponent<Popups.DetailedCardInfoPopup>();
            _detailedCardInfoPopup.BaseInitialize(_canvasRaycaster);
            _detailedCardInfoPopup.gameObject.SetActive(false);
            // Opening starts the auto-close timer and closing cancels it.
            _detailedCardInfoPopup.Opened += DetailedCardInfoPopupOnOpened;
            _detailedCardInfoPopup.Closed += DetailedCardInfoPopupOnClosed;
            _BlockInfoClickRaycast.BaseInitialize(_canvasRaycaster);

            _viewModel = new ShopCardsScreenContext(this);
            GetComponent<UiData.UIRootContext>().SetContext(_viewModel);
            // The refresh price is copied into the view model only here, so later changes in the
            // module do not reach the binding.
            _viewModel.RefreshPrice = _sharedLogicCore.Context.ShopCardsModule.RefreshPrice;
        }

        [UsedImplicitly]
        private void OnDestory()
        {
            _detailedCardInfoPopup.Opened -= DetailedCardInfoPopupOnOpened;
            _detailedCardInfoPopup.Closed -= DetailedCardInfoPopupOnClosed;
        }

        private void DetailedCardInfoPopupOnOpened()
        {
            // The previous timer is stopped so that reopening the popup restarts the full wait,
            // rather than letting an older timer close the new popup early.
            if (_dialogEnumerator!=null)
            {
                StopCoroutine(_dialogEnumerator);
            }
            _dialogEnumerator = CloseDialog();
            StartCoroutine(_dialogEnumerator);
        }

        private void DetailedCardInfoPopupOnClosed()
        {
            if (_dialogEnumerator!=null)
            {
                StopCoroutine(_dialogEnumerator);
                _dialogEnumerator = null;
            }
        }

        private IEnumerator CloseDialog()
        {
            yield return new WaitForSeconds(PopupWaitTime);
            _detailedCardInfoPopup.Hide();
        }
        /// <summary>
        /// Callback of every refresh command. The slot lists are rebuilt from scratch, and clearing
        /// first keeps them from growing with duplicates.
        /// </summary>
        void OnRefreshCompleted()
        {
            _viewModel.Slots.Clear();
            var first = true;
            _slotModels = new List<ShopCardSlotModel>();

            for (var i = 0; i < _sharedLogicCore.Context.ShopCardsModule.ShopSlots.Count; i++)
            {
                // The same flag is passed by reference to each slot constructor in turn, so one
                // slot can change the value later slots receive.
                var slotModel = new ShopCardSlotModel( this, i, _sharedLogicCore.Context.ShopCardsModule.ShopSlots[i], ref first);
                _slotModels.Add(slotModel);
                _viewModel.Slots.Add(slotModel.ShopCardSlotContext);
            }
        }

        [UsedImplicitly]
        public void CloseButtonClick()
        {
            // Going back is ignored while any dialog, such as a purchase confirmation, is visible.
            if (_gui.AnyVisibleDialog)
                return;

            _gui.GoBack();
        }

        /// <summary>
        /// Runs for both the Hide and Hidden events, so it can run twice per close. The tutorial
        /// step and the block info check their state first, so a second call does not repeat them.
        /// </summary>
        void ScreenHideInternal()
        {
            CompleteShopMetaTutorial();
            HideBlockInfo();
            _detailedCardInfoPopup.Hide();
        }

        #region Implementation of IScreen

        public void OnScreenEvent(ScreenEvent evt)
        {
            switch (evt)
            {
                case ScreenEvent.Show:
                    ShowScreenInternal();
                    break;
                case ScreenEvent.Hidden:
                    ScreenHideInternal();
                    break;
                case ScreenEvent.Hide:
                    ScreenHideInternal();
                    break;
            }
        }

        [UsedImplicitly][BindableMethod]
        public void RefreshButtonClick()
        {
            // Affordability compares Real currency with the constant refresh cost; the result only
            // picks the confirmation variant. The refresh itself runs in ButtonAActionSuccess.
            var refreshPrice = _sharedLogicCore.ConstantSettings.ShopCardsRefreshCost;

            var money = _sharedLogicCore.Context.MoneyModule.Real;
            var hasMoney = money >= refreshPrice;

            MessageBoxScreen.ShowPurchaseConform(
                hasMoney,
                ButtonAActionSuccess,
                null,
                BankScreen.ShowAtMoney,
                null, null, true);

            _detailedCardInfoPopup.Hide();
        }

        private void ButtonAActionSuccess()
        {
            // After the paid refresh command, affordability is recomputed so the refresh button
            // reflects the money spent.
            _commandProcessor.ExecuteCommand(new CommandRefreshShopCardsForMoney(), OnRefreshCompleted);
            UpdateRefreshState();
            _fencingStats.LogUpdatedShopCards();
            // Logged as a hard-currency purchase priced at the module's RefreshPrice.
            _fencingStats.LogShopPurchase(ProductCategory.Refresh, _sharedLogicCore.Context.AnalyticsModule.PurchasesToRealCounter, "RefreshShop", CurrencyPay.Hard, _sharedLogicCore.Context.ShopCardsModule.RefreshPrice, string.Empty, string.Empty);
        }

        void ShowScreenInternal()
        {
            // Marks the shop as visited before the soft refresh, then fills the slots through
            // OnRefreshCompleted.
            _commandProcessor.ExecuteCommand(new CommandCardShopIsViseted());
            _commandProcessor.ExecuteCommand(new CommandRefreshShopCardsSoft(), OnRefreshCompleted);
            UpdateRefreshState();
            // The target is read before the loop starts, so its first tick already shows a valid
            // countdown.
            UpdateRefreshDateTime();
            var routine = UpdateCoroutine();
            StartCoroutine(routine);
        }

        void UpdateRefreshState()
        {
            _viewModel.CanRefreshCards = _sharedLogicCore.Context.MoneyModule.Real >= _sharedLogicCore.Context.ShopCardsModule.RefreshPrice;
        }

        private void UpdateRefreshDateTime()
        {
            _targetDatetime = _sharedLogicCore.Context.ShopCardsModule.TargetDateTime;
        }

        /// <summary>
        /// Ticks once per second. When the target has passed (for example at -2 s) it runs a
        /// refresh and re-reads the target, so the next tick refreshes again only if the new target
        /// is also past.
        /// </summary>
        IEnumerator UpdateCoroutine()
        {
            do {
                var spanToRefresh = TimeSpanToRefresh;
                if (spanToRefresh < TimeSpan.Zero)
                {
                    _commandProcessor.ExecuteCommand(new CommandRefreshShopCards(), OnRefreshCompleted);
                    UpdateRefreshDateTime();
                    spanToRefresh = TimeSpanToRefresh;
                }
                _viewModel.TimeToRefresh = TimeSpanUtils.ToDaysPrettyString(spanToRefresh, _localizationData.GetTimerContainer());
                yield return new WaitForSeconds(1);
            }
            while (true);

            // ReSharper disable once IteratorNeverReturns
        }

        public void PurchaseCard(ShopCardSlotModel slotModel)
        {
            _detailedCardInfoPopup.Hide();

            // Card prices are checked against Ingame currency, while refreshes use Real.
            var money = _sharedLogicCore.Context.MoneyModule.Ingame;
            var hasMoney = money >= slotModel.ShopCardSlotContext.Price;

            // Until FreeCardGetted_ is passed, the price highlight is switched off while the box
            // is open, and the second and sixth callbacks switch it back on. Afterwards no such
            // callbacks are passed.
            if (!_sharedLogicCore.Context.TutorialModule.IsMetaTutorialStepPassed(MetaTutorialCydaRioersFlags.FreeCardGetted_))
            {
                slotModel.ShopCardSlotContext.IsPriceHighlighted = false;

                MessageBoxScreen.ShowPurchaseConform(
                    hasMoney,
                    () =>
                    {
                        PerformPurchase(slotModel);
                    },
                    () =>
                    {
                        slotModel.ShopCardSlotContext.IsPriceHighlighted = true;
                    },
                    BankScreen.ShowAtMoney,
                    null,
                    () =>
                    {
                        slotModel.ShopCardSlotContext.IsPriceHighlighted = true;
                    },true
                    );
            }
            else
            {
                MessageBoxScreen.ShowPurchaseConform(
                    hasMoney,
                    () =>
                    {
                        PerformPurchase(slotModel);
                    },
                    null,
                    BankScreen.ShowAtMoney,
                    null, null, true);
            }
        }

        private void PerformPurchase(ShopCardSlotModel slotModel)
        {
            // SlotId is the slot's position in ShopSlots as of the last rebuild.
            var commandPurchaseShopCard = new CommandPurchaseShopCard {SlotId = slotModel.Index};
            _commandProcessor.ExecuteCommand(commandPurchaseShopCard);
            _fencingStats.LogShopPurchase(ProductCategory.Card, _sharedLogicCore.Context.AnalyticsModule.PurchasesToRealCounter, slotModel.ShopCardSlotContext.CardName, CurrencyPay.Soft, slotModel.ShopCardSlotContext.Price, string.Empty, string.Empty);
            // The slot is shown as bought at once, before any refresh rebuilds the list.
            slotModel.ShopCardSlotContext.CanPurchase = false;
            slotModel.ShopCardSlotContext.IsPurchased = true;
            slotModel.ShopCardSlotContext.ShowPurchaseButton = false;
            //cards shop meta tutor
            if (_sharedLogicCore.Context.TutorialModule.IsMetaTutorialStepPassed(MetaTutorialCydaRioersFlags.PVEFirstWin_) &&
                !_sharedLogicCore.Context.TutorialModule.IsMetaTutorialStepPassed(MetaTutorialCydaRioersFlags.FreeCardGetted_))
            {
                // During the meta tutorial (PVEFirstWin_ passed, FreeCardGetted_ not yet), the
                // first purchase marks FreeCardGetted_ passed and drops the price highlight.
                slotModel.ShopCardSlotContext.IsPriceHighlighted = false;
                _commandProcessor.ExecuteCommand(new CommandSetCydaRioerMetaTutorialStepPassed(){ flag = MetaTutorialCydaRioersFlags.FreeCardGetted_ });
            }
            // Every slot re-evaluates affordability after the money is spent.
            UpdateCanPurchase();
            _fencingNotificationManager.ShowNotifications();
            slotModel.CardModel.UpdateCardProgress();
            // The soft refresh replaces the slot lists, but the old slotModel is still read
            // afterwards for logging its price and free-card data.
            _commandProcessor.ExecuteCommand(new CommandRefreshShopCardsSoft(), OnRefreshCompleted);
            _fencingStats.LogPurchaseCard(slotModel.ShopCardSlotContext.Price);

            if (slotModel._isFreeCard)
            {
                // For a free card, a push notification is scheduled RefreshCardDelay seconds
                // ahead. Convert.ToInt64 rounds to the nearest whole second, so 3600.4 gives 3600.
                _pushNotifications.SendNotification(_pushNotifications.IdsContainer.Get("FreeSlot"),
                                                        "free_card_notification",
                                                            Convert.ToInt64(slotModel.RefreshCardDelay.TotalSeconds));
            }
        }
        #endregion

        public void ShowInfoPopup( ShopCardSlotModel slotModel )
        {
            var cardId = slotModel.Card.Item.ItemCardState.Id;
            // The card is shown at the player's owned quantity, or at 0 when the card module has
            // no state for it.
            var cardLevel = 0;
            var cardState = _sharedLogicCore.Context.ItemCardModule.GetCardStateById(slotModel.Card.Item.ItemCardState.Id);
            if (cardState != null)
            {
                cardLevel = cardState.Quantity;
            }

            var cardEntity = new DraviBex.SharedLogic.Entity.Card(_sharedLogicCore, cardId, cardLevel);
            var selectedCardModel = new SelectedCardModel(cardEntity);
            // Stats are recalculated before the context is handed to the popup.
            selectedCardModel.RecalculateStats();

            _detailedCardInfoPopup.Show(selectedCardModel.Context);
        }

        private void UpdateCanPurchase()
        {
            foreach (var slotModel in _slotModels)
            {
                slotModel.UpdateCanPurchase();
            }
        }

        [BindableMethod]
        public void HideBlockInfo()
        {
            // Does nothing unless a lock-info coroutine was started. The field is not cleared when
            // BlockInfoCor ends by itself, so a later call stops it again and clears flags that
            // are already off.
            if (_blockInfoEnumerator != null)
            {
                StopCoroutine(_blockInfoEnumerator);
                _blockInfoEnumerator = null;
                _blockInfoSlotModel.ShopCardSlotContext.ShowUnlockCityInfo = false;
                _BlockInfoClickRaycast.gameObject.SetActive(false);
            }
        }

        public void ShowBlockInfo(ShopCardSlotModel shopCardSlotModel)
        {
            // Hiding first ensures that at most one slot shows lock info. Passing null only hides.
            HideBlockInfo();
            if (shopCardSlotModel != null)
            {
                _blockInfoSlotModel = shopCardSlotModel;
                _blockInfoEnumerator = BlockInfoCor();
                StartCoroutine(_blockInfoEnumerator);
                _BlockInfoClickRaycast.gameObject.SetActive(true);
            }
        }

        /// <summary>
        /// The full-screen click raycast is active while lock info shows, so any press closes it.
        /// </summary>
        public void OnPointerDownClick()
        {
            ShowBlockInfo(null);
        }

        private IEnumerator BlockInfoCor()
        {
            // Shows the slot's lock info, then hides it and the click raycast after PopupWaitTime
            // seconds.
            _blockInfoSlotModel.ShopCardSlotContext.ShowUnlockCityInfo = true;
            yield return new WaitForSeconds(PopupWaitTime);

            _blockInfoSlotModel.ShopCardSlotContext.ShowUnlockCityInfo = false;
            _BlockInfoClickRaycast.gameObject.SetActive(false);
        }

        private void CompleteShopMetaTutorial()
        {
            // Same condition as in PerformPurchase. Leaving the shop after PVEFirstWin_ marks
            // FreeCardGetted_ passed even without a purchase.
            if (_sharedLogicCore.Context.TutorialModule.IsMetaTutorialStepPassed(MetaTutorialCydaRioersFlags.PVEFirstWin_) &&
                !_sharedLogicCore.Context.TutorialModule.IsMetaTutorialStepPassed(MetaTutorialCydaRioersFlags.FreeCardGetted_))
            {
                _commandProcessor.ExecuteCommand(new CommandSetCydaRioerMetaTutorialStepPassed() { flag = MetaTutorialCydaRioersFlags.FreeCardGetted_ });
            }
        }
    }

    /// <summary>
    /// UI bindings read the *Property objects; the plain properties get and set their values, and
    /// Slots is the bindable slot collection.
    /// </summary>
    public class ShopCardsScreenContext : UiData.Context, UiData.IModelReference
    {
        public UiData.Property<bool> CanRefreshCardsProperty { get; } = new UiData.Property<bool>(false);
        public UiData.Property<string> TimeToRefreshProperty { get; } = new UiData.Property<string>(false);
        public UiData.Property<int> RefreshPriceProperty { get; } = new UiData.Property<int>(false);
        private readonly UiData.Collection<ShopCardSlotContext> _privateCardsProperty = new UiData.Collection<ShopCardSlotContext>();

        /// <summary>
        /// The model is the owning screen, exposed through IModelReference.
        /// </summary>
        public ShopCardsScreenContext(object model)
        {
            Model = model;
        }

        public UiData.Collection<ShopCardSlotContext> Slots {
            get {
                return _privateCardsProperty;
            }
        }

        public bool CanRefreshCards
        {
            get { return CanRefreshCardsProperty.GetValue(); }
            set { CanRefreshCardsProperty.SetValue(value); }
        }

        public string TimeToRefresh
        {
            get { return TimeToRefreshProperty.GetValue(); }
            set { TimeToRefreshProperty.SetValue(value); }
        }

        public int RefreshPrice
        {
            get { return RefreshPriceProperty.GetValue(); }
            set { RefreshPriceProperty.SetValue(value); }
        }

        #region IModelReference implementation
        public object Model { get; }
        #endregion
    }
}
