/*
 * Fills the money shop view model with in-game currency packs from the shared defs and real-money
 * packs paired with billing products. Awake injects dependencies and sets the context, and
 * OnEnable rebuilds both lists each time the screen is shown. After Start, each completed purchase
 * makes the notification manager show its notifications.
 */
using System.Collections.Generic;
using System.Linq;
using Billing;
using JetBrains.Annotations;
using DraviBex.UI;
using DraviBex.Localization;
using DraviBex.SharedLogic.Defs;
using UI;
using UiData;
using UnityDI;
using UnityEngine;
using DraviBex.SharedLogicClient;

namespace Fencing.Shop
{
    internal class MoneyShopScreen : MonoBehaviour
    {
        [Dependency]
        private IBilling _billing;

        [Dependency]
        private DraviBex.SharedLogic.SharedLogicCore _sharedLogicCore;

        [Dependency]
        private LocalizationData _localizationData;

        [Dependency]
        private FencingNotificationManager _fencingNotificationManager;

        [Dependency]
        private IFencingStats _fencingStats;

        [Dependency]
        private CommandProcessor _commandProcessor;

        private MessageBoxScreen _purchaseBlockScreen;
        private MoneyShopContext _viewModel;

        private List<BankCardsDef> SoftOffer()
        {
            // Takes the packs that are not hidden and are priced in the in-game money type, kept
            // in defs order.
            return new List<BankCardsDef>(_sharedLogicCore.Defs.BankCards.FindAll(def => !def.HiddenPackage && def.MoneyType == S.MoneyType.MoneyTypeIngame));
        }

        private List<MarketOfferEntity> GetMarketOffer()
        {
            // Pairs each visible real-money def with the billing product whose sku equals the
            // def's Id. First throws InvalidOperationException if no product matches.
            List<BankCardsDef> listBankCardsDef = _sharedLogicCore.Defs.BankCards.FindAll(def => !def.HiddenPackage && def.MoneyType == S.MoneyType.MoneyTypeReal);
            List<MarketProduct> products = _billing.GetProducts();

            return listBankCardsDef.Select(def =>
                new MarketOfferEntity(products.First(product => product.sku == def.Id), def)).ToList();
        }

        [UsedImplicitly]
        private void Awake()
        {
            // Injection and the context must happen here, because Unity runs Awake before the
            // first OnEnable, which uses them.
            ContainerHolder.Container.BuildUp(this);
            _viewModel = new MoneyShopContext(this);
            GetComponent<UIRootContext>().SetContext(_viewModel);
        }

        [UsedImplicitly]
        private void OnEnable()
        {
            InitOffers();
        }

        private void InitOffers()
        {
            // Clearing first keeps repeated enables from duplicating entries. Soft packs are then
            // added before hard ones.
            _viewModel.HardMoney.Clear();
            _viewModel.SoftMoney.Clear();

            foreach (BankCardsDef def in SoftOffer())
            {
                _viewModel.SoftMoney.Add(new SoftMoneyModel(def).ViewModel);
            }

            foreach (MarketOfferEntity entity in GetMarketOffer())
            {
                _viewModel.HardMoney.Add(new MarketMoneyModel(entity).ViewModel);
            }
        }

        private void OnChangeLocale()
        {
        }

        [UsedImplicitly]
        private void Start()
        {
            // Subscribing once in Start rather than in OnEnable means re-enabling the screen adds
            // no duplicate handlers.
            _billing.OnPurchaseComplete += OnPurchaseComplete;
            _localizationData.OnChangeLocale += OnChangeLocale;
        }

        /// <summary>
        /// Whatever the sku or sandbox flag, any completed purchase shows the manager's
        /// notifications.
        /// </summary>
        private void OnPurchaseComplete(string s, bool isSandbox)
        {
            _fencingNotificationManager.ShowNotifications();
        }

        private void Update()
        {
        }
    }
}
