/*
 * Backs one soft-currency offer in the bank. The constructor injects dependencies and fills a
 * CardMoneyContext from the offer definition. OnClick opens a purchase confirmation with Buy as
 * its accept action, and Buy sends the purchase command and then logs the purchase for analytics.
 */
using System;
using DraviBex.SharedLogic.Defs;
using UnityDI;
using S;

namespace Fencing.Shop
{
    internal class SoftMoneyModel
    {
        [Dependency] private DraviBex.SharedLogic.SharedLogicCore _sharedLogicCore;
        [Dependency] private DraviBex.UI.Gui                       _gui;

        [Dependency] private DraviBex.SharedLogicClient.CommandProcessor _commandProcessor;
        [Dependency] private IFencingStats                      _fencingStats;

        private BankCardsDef _def;

        public SoftMoneyModel(BankCardsDef bankCardsDef)
        {
            ContainerHolder.Container.BuildUp(this);

            _def        = bankCardsDef;
            // The price text keeps at most two decimals and drops trailing zeros, so 4.5 becomes
            // "4.5" and 4.0 becomes "4".
            ViewModel = new CardMoneyContext(this)
            {
                Count       = _def.Amount,
                Discount    = _def.Discount,
                IsHit       = _def.IsHit,
                Icon        = _def.Icon,
                Price       = string.Format("{0:0.##}", _def.Price)
            };
        }

        public CardMoneyContext ViewModel { get; }

        /// <summary>
        /// Only the ingame money type can return true; the real and tower types always return
        /// false, and any other type throws.
        /// </summary>
        private bool IsCanBuy(BankCardsDef def)
        {
            switch (def.MoneyType)
            {
                case MoneyType.MoneyTypeIngame:
                    return _sharedLogicCore.Context.MoneyModule.Real >= def.Price;
                case MoneyType.MoneyTypeReal:
                    return false;
                case MoneyType.MoneyTower:
                    return false;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        [BindableMethod]
        public void OnClick()
        {
            // Unlike the package tiles, no cancel callbacks or bank redirect are passed, and the
            // last flag is false.
            MessageBoxScreen.ShowPurchaseConform(IsCanBuy(_def), Buy, null, null, null, null, false);
        }

        public void Buy()
        {
            _commandProcessor.ExecuteCommand(new CommandBuyMoney { PacketId = _def.Id });

           // Always logged as a Hard-currency payment, with the price converted to float for the
           // analytics call.
           _fencingStats.LogShopPurchase(ProductCategory.Soft, _sharedLogicCore.Context.AnalyticsModule.PurchasesToRealCounter, _def.Name, CurrencyPay.Hard, Convert.ToSingle(_def.Price), string.Empty, string.Empty);
        }
    }
}
