/*
 * Backs one card-package tile in the shop. The constructor injects dependencies and builds a
 * PackageContext from the package definition. OnInfo opens the package popup with OnStartBuy as
 * its confirm action, OnStartBuy shows a purchase confirmation whose accept action is Buy, and Buy
 * sends the purchase command and logs analytics. The package with id "random_tutorial" gets extra
 * handling while the meta tutorial step PackageFreeGetted_ is not passed: it starts highlighted,
 * its highlight is toggled around the confirmation, and buying it marks that step passed and
 * refreshes the shop.
 */
using System;
using DraviBex.Localization;
using DraviBex.SharedLogic.Defs;
using DraviBex.SharedLogicClient;
using DraviBex.UI;
using UnityDI;
using DG.Tweening;
using S;
using UnityEngine;

namespace Fencing.Shop
{
    internal class PackageModel
    {
        [Dependency] private DraviBex.SharedLogic.SharedLogicCore _sharedLogicCore;
        [Dependency] private LocalizationData _localizationData;
        [Dependency] private Gui _gui;
        [Dependency] private CommandProcessor _commandProcessor;
        [Dependency] private FencingNotificationManager _fencingNotificationManager;
        [Dependency] private IFencingStats _fencingStats;

        private readonly CardPackageDef _def;

        public PackageModel(CardPackageDef def)
        {
            // Injection must run first, because the tutorial check below reads _sharedLogicCore.
            ContainerHolder.Container.BuildUp(this);

            _def = def;
            ViewModel = new PackageContext(this)
            {
                Image = _def.Image,
                IsHard = _def.MoneyType == MoneyType.MoneyTypeReal,
                Name = _def.Name,
                Price = _def.Price,
            };
            
            if (!_sharedLogicCore.Context.TutorialModule.IsMetaTutorialStepPassed(MetaTutorialCydaRioersFlags.PackageFreeGetted_) && _def.Id == "random_tutorial")
            {
                ViewModel.IsPackageHighlighted = true;
            }
        }

        public PackageContext ViewModel { get; }

        [BindableMethod]
        public void OnInfo()
        {
            PackagePopupScreen packagePopup = _gui.Get<PackagePopupScreen>();
            // If the popup is already active, it is left alone, so a second tap on info does not
            // run Setup again over it.
            if (packagePopup != null && packagePopup.isActiveAndEnabled)
            {
                return;
            }
            _gui.Show<PackagePopupScreen>().Setup(_def, OnStartBuy);
        }

        /// <summary>
        /// Compares the matching balance with the price, so an ingame package priced 100 passes
        /// with an ingame balance of exactly 100. The tower type always returns false, and an
        /// unknown type throws.
        /// </summary>
        private bool IsCanBuy(CardPackageDef def)
        {
            switch (def.MoneyType)
            {
                case MoneyType.MoneyTypeIngame:
                    return _sharedLogicCore.Context.MoneyModule.Ingame >= def.Price;
                case MoneyType.MoneyTypeReal:
                    return _sharedLogicCore.Context.MoneyModule.Real >= def.Price;
                case MoneyType.MoneyTower:
                    return false;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        [BindableMethod]
        public void OnStartBuy()
        {
            if (!_sharedLogicCore.Context.TutorialModule.IsMetaTutorialStepPassed(MetaTutorialCydaRioersFlags.PackageFreeGetted_) && _def.Id == "random_tutorial")
            {
                ViewModel.IsPackageHighlighted = false;
                // For the pending tutorial package, the highlight is cleared while the dialog is
                // open and restored by the third and sixth callbacks; the plain branch passes null
                // in those positions.
                MessageBoxScreen.ShowPurchaseConform(IsCanBuy(_def), Buy, () => ViewModel.IsPackageHighlighted = true, BankScreen.ShowAtMoney, null, () => ViewModel.IsPackageHighlighted = true, true);
            }
            else
            {
                MessageBoxScreen.ShowPurchaseConform(IsCanBuy(_def), Buy, null, BankScreen.ShowAtMoney, null, null, true);
            }
        }

        public void Buy()
        {
            if (!_sharedLogicCore.Context.TutorialModule.IsMetaTutorialStepPassed(MetaTutorialCydaRioersFlags.PackageFreeGetted_) && _def.Id == "random_tutorial")
            {
                // The step command runs before InitCardsPackages, so the rebuilt shop list is
                // built with the step marked as passed.
                _commandProcessor.ExecuteCommand(new CommandSetCydaRioerMetaTutorialStepPassed{flag = MetaTutorialCydaRioersFlags.PackageFreeGetted_});
                ViewModel.IsPackageHighlighted = false;
                _gui.Get<PackageShopScreen>().InitCardsPackages();
                _gui.Get<BankScreen>().TryToStartMetaTutorial();
            }

            _commandProcessor.ExecuteCommand(new BuyCardsPackage {PackageId = _def.Id});
            // Analytics
            CurrencyPay pay = CurrencyPay.Real;
            // Analytics currency: ingame maps to Soft and real maps to Hard. Any other type leaves
            // the initial Real value, and the check below then throws after the purchase command
            // has already been sent.
            switch (_def.MoneyType)
            {
                case MoneyType.MoneyTypeIngame:
                    pay = CurrencyPay.Soft;
                    break;
                case MoneyType.MoneyTypeReal:
                    pay = CurrencyPay.Hard;
                    break;
            }

            if (pay == CurrencyPay.Real)
            {
                throw new Exception("СurrencyPay will not be real type!");
            }

            _fencingStats.LogShopPurchase(ProductCategory.BoosterPack,
                _sharedLogicCore.Context.AnalyticsModule.PurchasesToRealCounter, _def.Name, pay, _def.Price,
                string.Empty, string.Empty);
#pragma warning disable 665
            DOTween.Sequence();
#pragma warning restore 665
            _fencingNotificationManager.ShowNotifications();

            _fencingStats.LogBuyCardPackage(_def);
        }
    }
}
