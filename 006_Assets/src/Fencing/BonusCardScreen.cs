using System;
using DraviBex.Localization;
using DraviBex.ServerClientUtils;
using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Utils;
using DraviBex.SharedLogicClient;
using DraviBex.UI;
using S;
using UiData;
using UnityDI;
using UnityEngine;

namespace Fencing
{
    /// <summary>
    /// The bonus card booster's message: in a battle's reward (a bonus card is taken for an ad; the booster gives it
    /// without one), or once the booster is bought (how long it stays on). Buy takes the player to the bank.
    /// </summary>
    public class BonusCardScreen : MonoBehaviour
    {
        [Dependency]
        private Gui _gui;
        [Dependency]
        private SharedLogicCore _sharedLogicCore;
        [Dependency]
        private CommandProcessor _commandProcessor;
        [Dependency]
        private SharedTime _sharedTime;
        [Dependency]
        private GameSessionData _gameSessionData;
        [Dependency]
        private LocalizationData _localizationData;
        [Dependency]
        private IFencingStats _fencingStats;

        private BonusCardScreenContext _viewModel;
        private Action _onExecuted;

        private void Awake()
        {
            ContainerHolder.Container.BuildUp(this);
            _viewModel = new BonusCardScreenContext(this);
            GetComponent<UIRootContext>().SetContext(_viewModel);
        }

        public void Init(BonusCardShowPlace showPlace, Action onExecuted)
        {
            _onExecuted = onExecuted;
            _viewModel.IsAfterBuy = showPlace == BonusCardShowPlace.AfterBuy;
            var timeLeft = _sharedLogicCore.Context.CardDropModule.TargetBonusCardTimestamp - _sharedTime.GetNowDateTime();
            _viewModel.TimeLeft = (timeLeft > TimeSpan.Zero ? timeLeft : TimeSpan.Zero).ToDaysPrettyString(_localizationData.GetTimerContainer());
            _gameSessionData.BonusCardScreenShowed = true;
            if (showPlace == BonusCardShowPlace.InBattle)
                _commandProcessor.ExecuteCommand(new CommandSetBonusCardShowState {IsShowed = true});
            _fencingStats.LogSpecialBonusCard("Show");
        }

        [BindableMethod]
        public void Buy()
        {
            Close();
            BankScreen.Show(BankScreenSubType.PackageShopScreen);
        }

        [BindableMethod]
        public void Close()
        {
            _gui.Hide<BonusCardScreen>(false);
            if (_onExecuted != null)
                _onExecuted();
        }
    }

    public class BonusCardScreenContext : Context, IModelReference
    {
        public BonusCardScreenContext(object model)
        {
            Model = model;
        }

        public object Model { get; private set; }

        public Property<bool> IsAfterBuyProperty { get; } = new Property<bool>();
        public bool IsAfterBuy
        {
            get => IsAfterBuyProperty.GetValue();
            set => IsAfterBuyProperty.SetValue(value);
        }

        public Property<string> TimeLeftProperty { get; } = new Property<string>();
        public string TimeLeft
        {
            get => TimeLeftProperty.GetValue();
            set => TimeLeftProperty.SetValue(value);
        }
    }
}
