using DraviBex.SharedLogic;
using DraviBex.UI;
using Fencing.Shop;
using S;
using UnityDI;
using UnityEngine;

namespace Fencing
{
    /// <summary>The tab the bank opens at; None opens it at the packages.</summary>
    public enum BankScreenSubType
    {
        None,
        PackageShopScreen,
        MoneyShopScreen,
    }

    class BankScreenContext : UiData.Context, UiData.IModelReference
    {
        public UiData.Property<bool> IsCardsTabProperty { get; } = new UiData.Property<bool>();
        public bool IsCardsTab
        {
            get { return IsCardsTabProperty.GetValue(); }
            set { IsCardsTabProperty.SetValue(value); }
        }

        public UiData.Property<bool> IsPackagesTabProperty { get; } = new UiData.Property<bool>();
        public bool IsPackagesTab
        {
            get { return IsPackagesTabProperty.GetValue(); }
            set { IsPackagesTabProperty.SetValue(value); }
        }

        public UiData.Property<bool> IsMoneyTabProperty { get; } = new UiData.Property<bool>();
        public bool IsMoneyTab
        {
            get { return IsMoneyTabProperty.GetValue(); }
            set { IsMoneyTabProperty.SetValue(value); }
        }

        public UiData.Property<bool> IsCardsTabHighlightedProperty { get; } = new UiData.Property<bool>();
        public bool IsCardsTabHighlighted
        {
            get { return IsCardsTabHighlightedProperty.GetValue(); }
            set { IsCardsTabHighlightedProperty.SetValue(value); }
        }

        public BankScreenContext(object model)
        {
            Model = model;
        }

        public object Model { get; }
    }

    /// <summary>
    /// The bank: the card shop, the booster packages and the money, one tab at a time. Each tab is a screen of
    /// its own, shown as a layer over the bank while the bank is shown.
    /// </summary>
    public class BankScreen : MonoBehaviour, IScreen
    {
        [Dependency] private Gui _gui;
        [Dependency] private SharedLogicCore _sharedLogicCore;

        private BankScreenContext _viewModel;
        private Component _tab;

        /// <summary>The next time the bank is shown, it opens at the card shop.</summary>
        public bool AfterShowingSwithToCards { get; set; }

        /// <summary>The next time the bank is shown, it opens at the money.</summary>
        public bool AfterShowingSwithToMoney { get; set; }

        /// <summary>Shows the bank (built at the start) straight at the tab asked.</summary>
        public static void Show(BankScreenSubType subType)
        {
            var gui = ContainerHolder.Container.Resolve<Gui>();
            gui.Get<BankScreen>().AfterShowingSwithToMoney = subType == BankScreenSubType.MoneyShopScreen;
            gui.Show<BankScreen>();
        }

        public static void ShowAtMoney()
        {
            Show(BankScreenSubType.MoneyShopScreen);
        }

        private void Awake()
        {
            ContainerHolder.Container.BuildUp(this);
            _viewModel = new BankScreenContext(this);
            GetComponent<UiData.UIRootContext>().SetContext(_viewModel);
        }

        public void OnScreenEvent(ScreenEvent evt)
        {
            switch (evt)
            {
                case ScreenEvent.Show:
                    if (AfterShowingSwithToCards)
                        SwitchToCards();
                    else if (AfterShowingSwithToMoney)
                        SwitchToMoney();
                    else
                        SwitchToPackages();
                    AfterShowingSwithToCards = false;
                    AfterShowingSwithToMoney = false;
                    break;
                case ScreenEvent.Hide:
                    if (_tab != null)
                        _gui.Hide(_tab.gameObject);
                    break;
            }
        }

        [BindableMethod]
        public void SwitchToCards()
        {
            SwitchTo(_gui.Show<ShopCardsScreen>(GuiScreenType.Exclusive));
            _viewModel.IsCardsTabHighlighted = false;
        }

        [BindableMethod]
        public void SwitchToPackages()
        {
            SwitchTo(_gui.Show<PackageShopScreen>(GuiScreenType.Exclusive));
        }

        [BindableMethod]
        public void SwitchToMoney()
        {
            SwitchTo(_gui.Show<MoneyShopScreen>(GuiScreenType.Exclusive));
        }

        [BindableMethod]
        public void Close()
        {
            _gui.GoBack();
        }

        /// <summary>The new player's first package is bought: the meta tutorial goes on to the free card in the card shop.</summary>
        public void TryToStartMetaTutorial()
        {
            var tutorial = _sharedLogicCore.Context.TutorialModule;
            if (tutorial.IsMetaTutorialStepPassed(MetaTutorialCydaRioersFlags.PackageFreeGetted_)
                && !tutorial.IsMetaTutorialStepPassed(MetaTutorialCydaRioersFlags.FreeCardGetted_))
            {
                _viewModel.IsCardsTabHighlighted = true;
            }
        }

        private void SwitchTo(Component tab)
        {
            if (_tab != null && _tab != tab)
                _gui.Hide(_tab.gameObject);
            _tab = tab;
            _viewModel.IsCardsTab = tab is ShopCardsScreen;
            _viewModel.IsPackagesTab = tab is PackageShopScreen;
            _viewModel.IsMoneyTab = tab is MoneyShopScreen;
        }
    }
}
