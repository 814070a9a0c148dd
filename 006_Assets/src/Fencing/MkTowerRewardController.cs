/*
 * Shows the outcome of a tower fight and lets the player either move on or buy another try at the
 * same round. MkTowerRewardContext is the bindable view model. MkTowerRewardScreen fills it in
 * Init from a TowerResult computed on the client, and refreshes it when PointsCalculated fires
 * after Continue sends the process-results command. A retry goes through Again, which pays by
 * rewarded ad or hard currency according to the TowerAgainRoundPriceDef matched to
 * LastTowerAgainStep, or opens the money shop when the balance is short. RestartRound, hooked to
 * TowerAgainRoundPayed in Awake, performs the restart itself, and a purchase made in the shop can
 * finish the retry on its own through OnPurchaseComplete and OnRealChanged.
 */
using System;
using S;
using System.Collections.Generic;
using System.Linq;
using DG.Tweening;
using FacebookIntegration;
using Fencing.Shop;
using JetBrains.Annotations;
using DraviBex.Localization;
using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Defs;
using DraviBex.SharedLogic.Modules;
using DraviBex.SharedLogic.Utils;
using DraviBex.SharedLogicClient;
using DraviBex.UI;
using UI.Sources;
using UiData;
using UnityDI;
using UnityEngine;
using UnityEngine.EventSystems;

namespace Fencing
{    
    /// <summary>
    /// Bindable view model for the reward screen. Each plain property reads and writes its matching
    /// Property, so a value the screen sets, such as IsWin or NextLevel, reaches whatever UI is
    /// bound to it. The constructor argument is kept as Model, and the screen passes itself.
    /// </summary>
    public class MkTowerRewardContext : UiData.Context, IModelReference
    {
        public Property<bool> IsWinProperty { get; } = new Property<bool>(false);
        public Property<int> WinPointsProperty { get; } = new Property<int>(true);
        public Property<int> ChampionPointsProperty { get; } = new Property<int>(true);
        public Property<int> FlawlessVictoryPointsProperty { get; } = new Property<int>(true);
        public Property<int> JabPointsProperty { get; } = new Property<int>(true);
        public Property<int> BlockPointsProperty { get; } = new Property<int>(true);
        public Property<int> NextLevelProperty { get; } = new Property<int>(true);
        public Property<int> MaxLevelProperty { get; } = new Property<int>(false);
        public Property<float> LevelBonusProperty { get; } = new Property<float>(false);
        public Property<int> TotalPointsProperty { get; } = new Property<int>(true);
        public Property<string> BattleResultProperty { get; } = new Property<string>(false);
        public Property<string> AgainButtonTextProperty { get; } = new Property<string>(false);
        public Property<string> AgainButtonImageProperty { get; } = new Property<string>(false);
        public Property<int> HardMoneyCountProperty { get; } = new Property<int>(false);
        /// <summary>
        /// Filled by OpenHardMoneyShop with one entry per offer in the hard-currency popup, and
        /// cleared each time the popup opens.
        /// </summary>
        public Collection<CardMoneyContext> HardMoney { get; } = new Collection<CardMoneyContext>();
        public Property<bool> IsMoneyShopPopupVisibleProperty { get; } = new Property<bool>(false);
        public Property<bool> IsLastlevelProperty { get; } = new Property<bool>(false);
        public Property<int> PlayerPointsProperty { get; } = new Property<int>(false);
        public Property<int> OpponentPointsProperty { get; } = new Property<int>(false);

        public MkTowerRewardContext(object model)
        {
            Model = model;
        }

        public object Model { get; set; }

        public bool IsWin
        {
            get { return IsWinProperty.GetValue(); }
            set { IsWinProperty.SetValue(value); }
        }

        public int WinPoints
        {
            get { return WinPointsProperty.GetValue(); }
            set { WinPointsProperty.SetValue(value); }
        }

        public int ChampionPoints
        {
            get { return ChampionPointsProperty.GetValue(); }
            set { ChampionPointsProperty.SetValue(value); }
        }

        public int FlawlessVictoryPoints
        {
            get { return FlawlessVictoryPointsProperty.GetValue(); }
            set { FlawlessVictoryPointsProperty.SetValue(value); }
        }

        public int JabPoints
        {
            get { return JabPointsProperty.GetValue(); }
            set { JabPointsProperty.SetValue(value); }
        }

        public int BlockPoints
        {
            get { return BlockPointsProperty.GetValue(); }
            set { BlockPointsProperty.SetValue(value); }
        }

        public int NextLevel
        {
            get { return NextLevelProperty.GetValue(); }
            set { NextLevelProperty.SetValue(value); }
        }

        public int MaxLevel
        {
            get { return MaxLevelProperty.GetValue(); }
            set { MaxLevelProperty.SetValue(value); }
        }

        public float LevelBonus
        {
            get { return LevelBonusProperty.GetValue(); }
            set { LevelBonusProperty.SetValue(value); }
        }

        public int TotalPoints
        {
            get { return TotalPointsProperty.GetValue(); }
            set { TotalPointsProperty.SetValue(value); }
        }

        public string BattleResult
        {
            get { return BattleResultProperty.GetValue(); }
            set { BattleResultProperty.SetValue(value); }
        }

        public string AgainButtonText
        {
            get { return AgainButtonTextProperty.GetValue(); }
            set { AgainButtonTextProperty.SetValue(value); }
        }

        public string AgainButtonImage
        {
            get { return AgainButtonImageProperty.GetValue(); }
            set { AgainButtonImageProperty.SetValue(value); }
        }

        public int HardMoneyCount
        {
            get { return HardMoneyCountProperty.GetValue(); }
            set { HardMoneyCountProperty.SetValue(value); }
        }

        public bool IsMoneyShopPopupVisible
        {
            get { return IsMoneyShopPopupVisibleProperty.GetValue(); }
            set { IsMoneyShopPopupVisibleProperty.SetValue(value); }
        }

        public bool IsLastlevel
        {
            get { return IsLastlevelProperty.GetValue(); }
            set { IsLastlevelProperty.SetValue(value); }
        }

        public int PlayerPoints
        {
            get { return PlayerPointsProperty.GetValue(); }
            set { PlayerPointsProperty.SetValue(value); }
        }

        public int OpponentPoints
        {
            get { return OpponentPointsProperty.GetValue(); }
            set { OpponentPointsProperty.SetValue(value); }
        }
    }

    /// <summary>
    /// Dependencies are injected in Awake. Init has to run before any bound method, because it sets
    /// _roundLogic and _result. The module, billing and money events subscribed in Awake are
    /// released in OnDestroy.
    /// </summary>
    public class MkTowerRewardScreen : MonoBehaviour, DraviBex.UI.IScreen, IInitableScreen
    {
        [Dependency] private EventSystem _eventSystem;
        [Dependency] private DelayedInvokingSystem _delayedInvokingSystem;
        [Dependency] private Gui _gui;
        [Dependency] private GameBBMediator _gameBbMediator;
        [Dependency] private Animator _animator;
        [Dependency] private SharedLogicCore _sharedLogicCore;
        [Dependency] private Definitions _definitions;
        [Dependency] private QuestStateStorage _questStateStorage;
        [Dependency] private FacebookLogin _facebookLogin;
        [Dependency] private LocalizationData _localizationData;
        [Dependency("Player")] private Player _player;
        [Dependency("Opponent")] private AISportsman _opponent;
        [Dependency] private CommandProcessor _commandProcessor;
        [Dependency] private QuestEventsProcessor _questEventProcessor;
        [Dependency] private FencingNotificationManager _notificationManager;
        [Dependency] private AdsManager _adsManager;
        [Dependency] private Billing.IBilling _billing;
        [Dependency] private IFencingStats _fencingStats;
        [Dependency] private GameSessionData _gameSessionData;

        [UsedImplicitly]
        private void Awake()
        {
            // The subscriptions below read injected fields, so BuildUp has to run before them.
            ContainerHolder.Container.BuildUp(this);
            _viewModel = new MkTowerRewardContext(this);
            GetComponent<UIRootContext>().SetContext(_viewModel);

            // RestartRound is the only place the screen restarts after a paid or ad-funded retry;
            // Again only sends the command.
            _sharedLogicCore.Context.MkTowerModule.TowerAgainRoundPayed += RestartRound;
            _billing.OnPurchaseComplete += OnPurchaseComplete;
            _sharedLogicCore.Context.MoneyModule.OnRealChanged += UpdateMoneyCount;
        }

        [UsedImplicitly]
        private void OnDestroy()
        {
            // Mirrors the subscriptions made in Awake, so a destroyed screen no longer receives
            // module, billing or money events.
            _sharedLogicCore.Context.MkTowerModule.TowerAgainRoundPayed -= RestartRound;
            _billing.OnPurchaseComplete -= OnPurchaseComplete;
            _sharedLogicCore.Context.MoneyModule.OnRealChanged -= UpdateMoneyCount;
        }

        /// <summary>
        /// Show logs the ad-offer view stat, Shown and Hide both show pending notifications, the
        /// other listed events do nothing, and any unlisted value throws.
        /// </summary>
        public void OnScreenEvent(ScreenEvent evt)
        {
            switch (evt)
            {
                case ScreenEvent.Show:
                    _fencingStats.LogTowerReclame(nameof(FencingStats.ReclameState.Show));
                    break;
                case ScreenEvent.Shown:
                    _notificationManager.ShowNotifications();
                    break;
                case ScreenEvent.INITIALIZE:
                case ScreenEvent.Hidden:
                case ScreenEvent.DISPOSED:
                    break;
                case ScreenEvent.RETURNING_TO_SCREEN:
                    break;
                case ScreenEvent.Hide:
                    _notificationManager.ShowNotifications();
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(evt), evt, null);
            }
        }

        #region infoLogic

        /// <summary>
        /// _roundLogic is set by Init and _result by every ShowResults call; Continue reads _result
        /// to decide whether to leave the battle.
        /// </summary>
        MkTowerRewardContext _viewModel;
        private RoundLogicBase _roundLogic;
        private EloRatingGameResult _result;

        public void Init()
        {
            var result = _gameBbMediator.RoundLogic.GetResultCode();

            _roundLogic = _gameBbMediator.RoundLogic;
            // Points are calculated on the client from the round's result code, so the screen can
            // show them before any command is sent. The module's own calculation arrives later,
            // through SendPvpProcessResultCommand.
            var towerResult = MkTowerUtils.CalculateTotalPoints(new TowerResult(), result, _sharedLogicCore);
            ShowResults(towerResult);
        }
        
        private void SendPvpProcessResultCommand()
        {
            // Subscribing before the command runs means ShowResults is already attached whenever
            // the module raises PointsCalculated. ShowResults removes itself afterwards, so one
            // send gives at most one refresh.
            _sharedLogicCore.Context.MkTowerModule.PointsCalculated += ShowResults;

            // Carries the round outcome and level id, the hits and points of both injected
            // fighters, and the player's blocks.
            S.CommandPvpProcessResults command = new S.CommandPvpProcessResults
            {
                Result = _gameBbMediator.RoundLogic.GetResultCode(),
                CurrentLevel = _gameBbMediator.CurrentLevelId,
                PlayerHits = _player.TotalBattleHits,
                PlayerPoints = _player.Points,
                OpponentHits = _opponent.TotalBattleHits,
                OpponentPoints = _opponent.Points,
                Blocks = _player.Blocks
            };

            _commandProcessor.ExecuteCommand(command, null);
        }

        /// <summary>
        /// Copies a TowerResult into the view model. It runs from Init and again as a
        /// PointsCalculated handler, so every assignment here has to be safe to repeat.
        /// </summary>
        private void ShowResults(TowerResult result)
        {
            _viewModel.PlayerPoints = _player.Points;
            _viewModel.OpponentPoints = _opponent.Points;
            _viewModel.WinPoints = result.WinPoints;
            // The tower is taken to have 12 levels, the same count the IsLastlevel test below
            // uses.
            _viewModel.MaxLevel = 12;
            _viewModel.TotalPoints = result.TotalPoints;
            // True when the fight under way is the twelfth; for example, TotalWins of 11 gives 11
            // + 1 == 12.
            _viewModel.IsLastlevel = (_sharedLogicCore.Context.MkTowerModule.TotalWins + 1) == 12;
            _result = result.Result;
            if (result.Result == EloRatingGameResult.GameResultWin)
            {
                _viewModel.IsWin = true;
                _gameSessionData.TowerFightVictory = true;
                _viewModel.BattleResult = _localizationData.Get("result_victory_reward_screen");
                _viewModel.NextLevel = result.NextLevel;

                MkTowerModule mkTowerModule = _sharedLogicCore.Context.MkTowerModule;
                // The stat level comes from the mode, the win count and the contests per level,
                // computed the same way RestartRound does before it logs a fight start.
                int level = FencingStatExtension.GetTowerLevel(mkTowerModule.MkModeActive, mkTowerModule.TotalWins, mkTowerModule.ContestsInTowerLevel);
                _fencingStats.LogTowerFightWin(level);
            }
            else
            {
                _viewModel.NextLevel = result.NextLevel;
                _viewModel.IsWin = false;
                _viewModel.HardMoneyCount = _sharedLogicCore.Context.MoneyModule.Real;
                string lastUse = _sharedLogicCore.Context.MkTowerModule.LastTowerAgainStep;
                // LastTowerAgainStep names the step already used, and the def whose Current
                // matches it gives the next payment type and price. A matching def has to exist,
                // or reading Next fails.
                TowerAgainRoundPriceDef towerAgainRoundPriceDef = _sharedLogicCore.Defs.TowerAgainRoundPriceDefs.Find(x => x.Current == lastUse);
                // When the next retry is ad-funded, the button shows the ad image and a localized
                // label. Otherwise it shows the hard-currency image and the numeric price.
                if (towerAgainRoundPriceDef.Next == "Advertisement")
                {
                    _viewModel.AgainButtonImage = "Advertisement";
                    _viewModel.AgainButtonText = _localizationData.Get("result_restart");
                }
                else
                {
                    _viewModel.AgainButtonImage = "Hard";
                    _viewModel.AgainButtonText = towerAgainRoundPriceDef.Price.ToString();
                }

                // Only a loss or a draw sets the result text; any other non-win value leaves the
                // previous BattleResult in place.
                if (result.Result == EloRatingGameResult.GameResultLoose)
                {
                    _viewModel.BattleResult = _localizationData.Get("result_defeat");
                }
                else if (result.Result == EloRatingGameResult.GameResultDraw)
                {
                    _viewModel.BattleResult = _localizationData.Get("result_draw");
                }

                // NextLevel reads TotalWins + 2 for one frame and is set back to result.NextLevel
                // on the next, so bound UI sees the value change. For example, with 3 wins it
                // reads 5 for one frame, then the result's level.
                _viewModel.NextLevel = _sharedLogicCore.Context.MkTowerModule.CurrentTowerState.TotalWins + 2;
                _delayedInvokingSystem.ExecutInNextFrame(() => { _viewModel.NextLevel = result.NextLevel; });
            }

            // Detaches this handler after a PointsCalculated call. When reached from Init, no
            // handler is attached and the removal has no effect.
            _sharedLogicCore.Context.MkTowerModule.PointsCalculated -= ShowResults;
        }

        /// <summary>
        /// Handler for TowerAgainRoundPayed. It logs the fight start for the current tower level,
        /// then hides this screen only if the mediator reports that the level restarted.
        /// </summary>
        private void RestartRound()
        {
            MkTowerModule mkTowerModule = _sharedLogicCore.Context.MkTowerModule;
            int level = FencingStatExtension.GetTowerLevel(mkTowerModule.MkModeActive, mkTowerModule.TotalWins, mkTowerModule.ContestsInTowerLevel);
            _fencingStats.LogTowerFightStart(level);           
            if (_gameBbMediator.RestartLevel())
            {
                _gui.Hide(gameObject);
            }
        }

        private List<MarketOfferEntity> GetMarketOffer()
        {
            // Offers only packages that are not hidden and whose money type is MoneyTypeReal.
            var bankCardsDefs = _sharedLogicCore.Defs.BankCards.FindAll(def => def.HiddenPackage == false && def.MoneyType == MoneyType.MoneyTypeReal);
            List<MarketProduct> products = _billing.GetProducts();
            // Each def is paired with the billing product whose sku equals the def's Id. First
            // throws when no product matches, so every such def needs a product in the billing
            // list.
            return bankCardsDefs.Select(def => new MarketOfferEntity(products.First(product => product.sku == def.Id), def)).ToList();
        }

        public void OpenHardMoneyShop()
        {
            // The list is rebuilt on each opening, so the offers follow the current product list.
            _viewModel.IsMoneyShopPopupVisible = true;
            _viewModel.HardMoney.Clear();
            foreach (MarketOfferEntity entity in GetMarketOffer())
            {
                _viewModel.HardMoney.Add(new MarketMoneyModel(entity).ViewModel);
            }
        }

        /// <summary>
        /// Arms OnRealChanged for the next change of the Real balance; the purchase id and the
        /// sandbox flag are not used.
        /// </summary>
        private void OnPurchaseComplete(string s, bool isSandbox)
        {
            _sharedLogicCore.Context.MoneyModule.OnRealChanged += OnRealChanged;
        }
        
        private void OnRealChanged()
        {
            // Does nothing while the shop popup is hidden, and in that case the handler stays
            // subscribed for a later change.
            if (!_viewModel.IsMoneyShopPopupVisible)
                return;

            // Detaching happens before the price check, so a balance that is still short after the
            // purchase leaves the popup open with no automatic retry.
            _sharedLogicCore.Context.MoneyModule.OnRealChanged -= OnRealChanged;
            string lastStep = _sharedLogicCore.Context.MkTowerModule.LastTowerAgainStep;
            TowerAgainRoundPriceDef towerAgainRoundPriceDef = _sharedLogicCore.Defs.TowerAgainRoundPriceDefs.Find(x => x.Current == lastStep);
            // The retry runs on its own only when the new balance covers the price for the current
            // step; the popup then closes.
            if (_sharedLogicCore.Context.MoneyModule.Real < towerAgainRoundPriceDef.Price)
                return;

            _commandProcessor.ExecuteCommand(new S.CommandAgainTowerRoundUse(), null);
            CloseHardMoneyShop();
        }

        private void UpdateMoneyCount()
        {
            // Subscribed in Awake to OnRealChanged, so the shown balance follows both purchases
            // and spending.
            _viewModel.HardMoneyCount = _sharedLogicCore.Context.MoneyModule.Real;
        }

        #endregion
        

        #region bindingMethods

        /// <summary>
        /// Sends the process-results command and hides the screen. Only after a non-win does it
        /// also ask the mediator to clean up and exit the battle.
        /// </summary>
        [BindableMethod]
        public void Continue()
        {
            SendPvpProcessResultCommand();
            _gui.Hide<MkTowerRewardScreen>();
            if (_result != EloRatingGameResult.GameResultWin)
            {
                _gameBbMediator.CleanUpAndExitFromBattle();
            }
        }

        [BindableMethod]
        public void Again()
        {
            // Payment follows the def matched to LastTowerAgainStep: an ad when its Next is
            // Advertisement, otherwise hard currency. The shop popup opens when the balance is
            // below the price; for example, a price of 10 with a balance of 7 opens the shop.
            string lastStep = _sharedLogicCore.Context.MkTowerModule.LastTowerAgainStep;
            TowerAgainRoundPriceDef towerAgainRoundPriceDef = _sharedLogicCore.Defs.TowerAgainRoundPriceDefs.Find(x => x.Current == lastStep);
            if (towerAgainRoundPriceDef.Next == "Advertisement")
            {
                _fencingStats.LogTowerReclame(nameof(FencingStats.ReclameState.Play));
                // The retry command is sent only from the ad's completion callback, after the
                // received stats are logged.
                _adsManager.ShowAd(() =>
                {
                    _fencingStats.LogTowerReclame(nameof(FencingStats.ReclameState.Received));
                    _fencingStats.LogEventReclame("ReFight");
                    _commandProcessor.ExecuteCommand(new S.CommandAgainTowerRoundUse(), null);
                }, "rewardedVideo");
            }
            else
            {
                if (_sharedLogicCore.Context.MoneyModule.Real >= towerAgainRoundPriceDef.Price)
                {
                    _fencingStats.LogTowerReclame(nameof(FencingStats.ReclameState.Hard));
                    _commandProcessor.ExecuteCommand(new S.CommandAgainTowerRoundUse(), null);
                }
                else
                {
                    OpenHardMoneyShop();
                }
            }
        }

        [BindableMethod]
        public void CloseHardMoneyShop()
        {
            // Only hides the popup; the HardMoney entries stay until the next OpenHardMoneyShop
            // clears them.
            _viewModel.IsMoneyShopPopupVisible = false;
        }

        [BindableMethod]
        public void ShareOnFB()
        {
            // Sharing is skipped when the Facebook login component is inactive or disabled.
            if (!_facebookLogin.isActiveAndEnabled)
                return;

            // The description is formatted with the opponent's name and the points from the round
            // logic stored in Init, so Init has to have run first.
            _facebookLogin.Share(_localizationData.Get("share_win_pve_cap"),
                string.Format(_localizationData.Get("share_win_pve_desc"), _opponent.ViewModel.Name, _roundLogic.GetPlayerPoints(), _roundLogic.GetOpponentPoints()),
                _localizationData.Get("share_win_pve_img"));
        }

        #endregion
    }
}
