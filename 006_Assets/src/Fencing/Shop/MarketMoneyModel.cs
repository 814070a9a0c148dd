/*
 * Connects one store offer to its card view model. The constructor injects services, then fills
 * CardMoneyContext from the offer's card definition and store product. OnClick asks for purchase
 * confirmation, and confirming calls Buy. Buy listens for a completed billing purchase. On
 * completion it stops listening and refills the view model, so the first-time flag reflects the
 * new purchase.
 */
using Billing;
using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Defs;
using DraviBex.UI;
using UI;
using UiData;
using UnityDI;

namespace Fencing.Shop
{
    internal class MarketMoneyModel
    {
        [Dependency]
        private IBilling _billing;

        [Dependency]
        private Gui _gui;

        [Dependency]
        private SharedLogicCore _sharedLogicCore;

        [Dependency]
        private IFencingStats _fencingStats;

        private MarketOfferEntity _product;
        private MarketOfferEntity _offerEntity;

        public CardMoneyContext ViewModel { get; }

        public MarketMoneyModel(MarketOfferEntity offerEntity)
        {
            // Injection has to come first, because the initializer below reads _sharedLogicCore.
            ContainerHolder.Container.BuildUp(this);

            _offerEntity = offerEntity;

            ViewModel = new CardMoneyContext(this)
            {
                Count = offerEntity.BankCardsDef.Amount,
                Discount = offerEntity.BankCardsDef.Discount,
                Icon = offerEntity.BankCardsDef.Icon,
                IsHit = offerEntity.BankCardsDef.IsHit,
                Price = offerEntity.MarketProduct.price,
                IsFirstTime = !_sharedLogicCore.Context.MoneyModule.IsPackageWasBought(offerEntity.BankCardsDef.Id),
                IsHard = true
            };
        }

        /// <summary>
        /// Re-reads every value from the offer after a purchase, chiefly to recompute IsFirstTime.
        /// </summary>
        private void UpdateViewModel()
        {
            ViewModel.Count = _offerEntity.BankCardsDef.Amount;
            ViewModel.Count = _offerEntity.BankCardsDef.Amount;
            ViewModel.Discount = _offerEntity.BankCardsDef.Discount;
            ViewModel.Icon = _offerEntity.BankCardsDef.Icon;
            ViewModel.IsHit = _offerEntity.BankCardsDef.IsHit;
            ViewModel.Price = _offerEntity.MarketProduct.price;
            ViewModel.IsFirstTime = !_sharedLogicCore.Context.MoneyModule.IsPackageWasBought(_offerEntity.BankCardsDef.Id);
            ViewModel.IsHard = true;
        }

        [BindableMethod]
        public void OnClick()
        {
            // Buy is passed as the confirm callback; the remaining callbacks are null.
            MessageBoxScreen.ShowPurchaseConform(true, Buy, null, null, null);
        }

        public void Buy()
        {
            // Subscribes just before starting the purchase; PurchaseComplete removes the handler,
            // so each Buy call is handled once.
            _billing.OnPurchaseComplete += PurchaseComplete;
            _billing.Buy(_offerEntity.MarketProduct.sku);
        }

        /// <summary>
        /// Reacts to the next completion event without checking the product id or the sandbox flag.
        /// </summary>
        private void PurchaseComplete(string s, bool isSandbox)
        {
            _billing.OnPurchaseComplete -= PurchaseComplete;
            UpdateViewModel();
        }
    }

    internal class MarketOfferEntity
    {
        public MarketOfferEntity(MarketProduct marketProduct, BankCardsDef bankCardsDef)
        {
            MarketProduct = marketProduct;
            BankCardsDef = bankCardsDef;
        }

        public MarketProduct MarketProduct { get; }
        public BankCardsDef BankCardsDef { get; }
    }
}
