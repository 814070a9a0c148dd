/*
 * Drives the tower leaderboard screen: it fills the bound LeaderboardContext from the shared-logic
 * tower, energy and tutorial modules, then starts tower fights, energy purchases and mode changes
 * through commands on the CommandProcessor. Awake injects the dependencies and creates the view
 * model, Start hooks module and battle events, and OnEnable/OnDisable refocus the city grid and
 * reset the elevator each time the screen opens or closes. OnScreenEvent starts and stops the
 * token-count coroutine and token refresh as the GUI shows, hides or disposes the screen. The
 * rebuild methods clear and refill the view model's lists, so they can be called again after any
 * state change.
 */
using DG.Tweening;
using JetBrains.Annotations;
using DraviBex.Localization;
using DraviBex.ServerClientUtils;
using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Defs;
using DraviBex.SharedLogic.Modules;
using DraviBex.SharedLogic.Utils;
using DraviBex.SharedLogicBase;
using DraviBex.SharedLogicClient;
using DraviBex.UI;
using DraviBex.Utils;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using S;
using UiData;
using UnityDI;
using UnityEngine;
using UnityEngine.UI;

namespace Fencing
{
    public class LeaderboardScreen : MonoBehaviour, IScreen
    {
        /// <summary>
        /// Seconds StartFightCor waits before hiding the screens and starting the battle.
        /// </summary>
        private const float StartFightDelay = .2f;
        private const int TowerPushNotificationsId = 6390;
        [SerializeField]
        private ElevatorController _elevatorController;
        [SerializeField]
        private RectTransform _elevatorRect; 
        [Dependency]
        private Gui _gui;
        [Dependency]
        private SharedLogicCore _sharedLogicCore;
        [Dependency]
        private SharedTime _sharedTime;
        [Dependency]
        private GameBBMediator _gameBbMediator;
        [Dependency]
        private CommandProcessor _commandProcessor;
        [Dependency]
        private Money _money;
        [Dependency]
        private GameBBMediator _gameMediator;
        [Dependency]
        private AdsManager _adsManager;
        [Dependency]
        private CityGrid _cityGrid;
        [Dependency]
        private FencingNotificationManager _fencingNotificationManager;
        [Dependency]
        private LocalizationData _localizationData;
        [Dependency]
        private PushNotificationsTracker _pushNotifications;
        [Dependency]
        private UpdateProvider _updateProvider;
        [Dependency]
        private GameSessionData _gameSessionData;
        [Dependency]
        private IFencingStats _fencingStats;
        private Tween _tween;
        private TimeSpan _timeLeft;
        private RectTransform _leaderboardScreen;
        private MkEnergyModel _mkEnergyModel;
        private TowerStepPopupModel _popupModel;
        private TowerFloorController _towerFloorController;
        /// <summary>
        /// Anchored Y of the elevator as read in Awake; OnDisable moves the elevator back to it.
        /// </summary>
        private float _offsetElevator;
        /// <summary>
        /// Gates MkEnergyModel.Update in LazyUpdate. Showing the screen turns it off until the
        /// notification manager reports that its notifications are done.
        /// </summary>
        private bool _updateTokens;
        /// <summary>
        /// Handle of the running UpdateTockensCount loop, kept so that a new Show or a
        /// Hidden/DISPOSED event can stop it.
        /// </summary>
        private Coroutine _tockensCoroutine;

        public LeaderboardContext ViewModel { get; private set; }

        [UsedImplicitly]
        private void Awake()
        {
            // The view model must exist before BuildUp and the context binding below, because both
            // use it.
            ViewModel = new LeaderboardContext();
            // Fills the [Dependency] fields. Every later line that touches _sharedLogicCore,
            // _updateProvider and the others needs it to run first.
            ContainerHolder.Container.BuildUp(this);
            GetComponent<UIRootContext>().SetContext(ViewModel);
            ViewModel.FinishConfirmed = false;
            var energyContext = new EnergyContext();
            _mkEnergyModel = new MkEnergyModel(energyContext);
            ViewModel.MkEnergy = energyContext;
            // Each points calculation rebuilds the whole leaderboard context through the
            // TowerResult overload of UpdateToolbar.
            _sharedLogicCore.Context.MkTowerModule.PointsCalculated += UpdateToolbar;
            _offsetElevator = _elevatorRect.anchoredPosition.y;
            // Registered against this gameObject; OnDestroy removes it.
            _updateProvider.LazyUpdate.Add(LazyUpdate,gameObject);
            _updateTokens = true;
        }

        [UsedImplicitly]
        private void Start()
        {
            // Picking an entry in the mode drop-down goes to OnModeSelected. The handler is
            // removed again on DISPOSED and in OnDestroy.
            ViewModel.MkTowerState.MkTowerModes.OnSelectionChange += OnModeSelected;
            ViewModel.Money = _money.ViewModel;
            ViewModel.Model = this;
            UpdateModesContext();
            _sharedLogicCore.Context.MkTowerModule.EventStepUnlocked += OpenReward;
            _elevatorController.Init(ViewModel,this);
            // Must run before the battle-end handlers below can fire, because BattleEnd and
            // OnModeSelected call into the floor controller.
            InitTowerFloorController();
            _gameBbMediator.OnBattleEnd += BattleEnd;
            _gameBbMediator.ExitBattle += BattleEnd;
        }

        /// <summary>
        /// Runs when the tower module unlocks a step. It opens the popup of every toolbar entry
        /// whose Id matches the unlocked step.
        /// </summary>
        private void OpenReward(TowerStep stepState)
        {
            foreach (TowerToolbarStepContext step in ViewModel.TowerSteps.Items)
            {
                if (step.Id == stepState.StepId)
                {
                    step.OpenPopup();
                }
            }
        }

        /// <summary>
        /// Shared by battle end and battle exit: it refreshes the floor view and rebuilds the mode
        /// list, since the active mode's state may have changed.
        /// </summary>
        private void BattleEnd()
        {
            _towerFloorController.UpdateController();
            UpdateModesContext();
        }

        [UsedImplicitly]
        private void OnEnable()
        {
            // The camera focuses on the tower's own campaign tier while the screen is open.
            // OnDisable switches it back to the current campaign tier.
            CampaignTierDef currentTierDef = _sharedLogicCore.Context.CampaignModule.GetTierDefByTier(_sharedLogicCore.Context.MkTowerModule.TowerTier);
            _cityGrid.FocusOn(currentTierDef, true, true, true);
            _cityGrid.SetVisible(true, true);
            _commandProcessor.ExecuteCommand(new CommandEnteredLeaderboardScreen());
            // IsFirstTime is computed in here, before the tutorial command below runs, so it
            // reflects the tutorial flag as it was on entry. This call also sets IsElevatorEnabled
            // to false, and the branch below turns it back on.
            UpdateLeaderboardContext();

            if(!_sharedLogicCore.Context.TutorialModule.IsStepPassed(TutorialFlags.LeaderboardsTutor))
            {
                _commandProcessor.ExecuteCommand(new CommandTutorInfoPassed { Flag = TutorialFlags.LeaderboardsTutor });
            }

            // On a first visit the elevator stays disabled until the player confirms the message
            // box. The callback acts only when the box is auto-hiding, and then it closes the
            // window itself.
            if (ViewModel.IsFirstTime)
            {
                MessageBoxScreen msgBox = MessageBoxScreen.Show("MessageBoxEventScreen");
                GameObject msgWindow = msgBox.gameObject;  
                msgBox.Setup("mktower_first_time_caption", "mktower_first_time_desc", null,
                    "unlock_yes", null, null, () =>
                    {
                        if (!msgBox.IsAutoHide)
                        {
                            return;
                        }
                        ViewModel.IsElevatorEnabled = true;
                        _gui.Close(msgWindow);
                    },true);
                
            }
            else
            {
                ViewModel.IsElevatorEnabled = true;
            }
        }

        [UsedImplicitly]
        private void OnDisable()
        {
            
            CampaignTierDef currentTierDef = _sharedLogicCore.Context.CampaignModule.GetCurrentTierDef();
            // Skipped while a scene is loading, so the grid is not refocused during a scene
            // change.
            if(!SceneLoader.IsLoading) _cityGrid.FocusOn(currentTierDef, true, false, false);
            // Only Y is restored; X keeps whatever value the elevator has now.
            _elevatorRect.anchoredPosition = new Vector2(_elevatorRect.anchoredPosition.x, _offsetElevator);
            if (ViewModel.Popup != null)
            {
                ViewModel.Popup.IsVisible = false;
            }
            ViewModel.ShowPopup = false;
            ViewModel.MkTowerState.IsVIsibleModeList = false;
        }

        [UsedImplicitly]
        private void OnDestroy()
        {
            _sharedLogicCore.Context.MkTowerModule.EventStepUnlocked -= OpenReward;
            // Null-checked because the lazy-update provider is injected and may be absent when
            // destruction happens.
            if (_updateProvider != null)
                _updateProvider.LazyUpdate.Remove(LazyUpdate);
            
            _sharedLogicCore.Context.MkTowerModule.PointsCalculated -= UpdateToolbar;
            ViewModel.MkTowerState.MkTowerModes.OnSelectionChange -= OnModeSelected;
            _gameBbMediator.OnBattleEnd -= BattleEnd;
            _gameBbMediator.ExitBattle -= BattleEnd;
        }

        /// <summary>
        /// Idempotent: only the first call creates the controller, so Start can call it without
        /// duplicating one.
        /// </summary>
        private void InitTowerFloorController()
        {
            if (_towerFloorController != null)
            {
                return;
            }
            _towerFloorController =new TowerFloorController(ViewModel,_sharedLogicCore);
        }

        /// <summary>
        /// Full refresh of the screen. It sets the mode label, tutorial and visit flags, win
        /// counter, elevator events, toolbar and opponent stats, in that order. LockFight is set to
        /// true on every refresh.
        /// </summary>
        public void UpdateLeaderboardContext()
        {
            ViewModel.LockFight = true;
            ViewModel.MkTowerState.MkModeActive = GetActiveModeLocalize(_sharedLogicCore.Context.MkTowerModule.MkModeActive);
            ViewModel.IsFirstTime = !_sharedLogicCore.Context.TutorialModule.IsStepPassed(TutorialFlags.LeaderboardsTutor);
            
            ViewModel.IsStylesVisited = _sharedLogicCore.Context.PlayerIdentity.IsMenuVisited("StyleGroups");
            ViewModel.IsMkTowerStarted = _sharedLogicCore.Context.MkTowerModule.IsStarted;
            
            ViewModel.IsElevatorEnabled = false;
            // Shows the number of the upcoming win, capped to 1..12. For example, 0 wins gives 1,
            // 5 wins gives 6, and 15 wins gives 12.
            ViewModel.TotalWins = LordaraMathf.Clamp(_sharedLogicCore.Context.MkTowerModule.TotalWins + 1, 1, 12);
            FillElevatorContext(_sharedLogicCore.Context.MkTowerModule.TowerEvents);
            
            
            UpdateToolbar();
            
            FillOpponentInfoContext(_sharedLogicCore.Context.MkTowerModule.CurrentLevelId);
        }
        

        private void StartFight()
        {
            StartCoroutine(StartFightCor());
        }

        /// <summary>
        /// The step runs after a short delay and only then hides both screens. It logs the spent
        /// token and a fight-start event with the level computed from mode, wins and contests. It
        /// then sends the battle-start command and removes this screen from ActiveLoaders, where
        /// ProceedMkTowerContest put it, before handing off to the mediator.
        /// </summary>
        private IEnumerator StartFightCor()
        {
            yield return new WaitForSeconds(StartFightDelay);
            _gui.Hide<PlayerStatsScreen>();
            _gui.Hide<LeaderboardScreen>();
            _fencingStats.LogTowerToken("Spent");

            MkTowerModule mkTowerModule = _sharedLogicCore.Context.MkTowerModule;
            int towerLevel = FencingStatExtension.GetTowerLevel(mkTowerModule.MkModeActive,
                                                                mkTowerModule.TotalWins,
                                                                mkTowerModule.ContestsInTowerLevel);
            
            _fencingStats.LogTowerFightStart(towerLevel);
            _commandProcessor.ExecuteCommand(new CommandMkBattleStarted());
            SceneLoader.ActiveLoaders.Remove(this);
            _gameMediator.StartMkBattle();
        }
        
        /// <summary>
        /// Polls the token amount every 3 seconds of real time, so the poll keeps running at the
        /// same pace when Time.timeScale changes. The loop never ends on its own; OnScreenEvent
        /// stops it through _tockensCoroutine.
        /// </summary>
        private IEnumerator UpdateTockensCount()
        {
            while (true)
            {
                ViewModel.TockensCount = _sharedLogicCore.Context.EnergyModule.GetEnergyTockensAmount(_sharedTime.GetNowDateTime(true));
                yield return new WaitForSecondsRealtime(3.0f);
            }
        }

        /// <summary>
        /// Follows a chain of lookups: level id to level def, the level's AI preset to AI settings,
        /// and the AI's style id to a style. The effect numbers come from the tower module and are
        /// shown as strings; only the style name goes through localization.
        /// </summary>
        private void FillOpponentInfoContext(string currentLevelId)
        {
            var campaignLevelDef = _sharedLogicCore.Defs.LevelDefsById[currentLevelId];
            var cardsEffectsContainer = _sharedLogicCore.Context.MkTowerModule.GetOpponentCardsEffectsContainer();
            var ai = _sharedLogicCore.Defs.AiSettingsDefs?.FirstOrDefault(x => x.Id == campaignLevelDef.AiBehaviourPreset);
            var style = _sharedLogicCore.Defs.StylesByGroupId[ai.IdStyle];

            ViewModel.OpponentInfo = new OpponentInfoContext
            {
                Strength = cardsEffectsContainer.Power.ToString(),
                Energy = cardsEffectsContainer.Energy.ToString(),
                Attack = cardsEffectsContainer.Attack.ToString(),
                Defence = cardsEffectsContainer.Protection.ToString(),
                Style = _localizationData.Get(style.Name),
                School = style.SchoolGroupId.ToString()
            };
        }

        /// <summary>
        /// An empty list is logged as an error. Processing still continues, so TowerEvents ends up
        /// cleared and empty.
        /// </summary>
        private void FillElevatorContext(List<string> events)
        {
            if (events.Count <= 0)
            {
                Debug.LogError($"Invalid events count: {events.Count}");
            }
            ViewModel.TowerEvents.Clear();
            AddedEventByElevator(events);
        }

        /// <summary>
        /// Builds one elevator entry per event id, matched by Id against the level defs. Level Icon
        /// gives the entry's icon, and the background name is the icon plus "_background".
        /// </summary>
        private void AddedEventByElevator(List<string> events)
        {
            int eventSize = events.Count;
            for (int i = 0; i < events.Count; i++)
            {
                CampaignLevelDef level = _sharedLogicCore.Defs.LevelDefs.FirstOrDefault(x => x.Id == events[i]);
                
                if (level == null)
                {
                    Debug.LogError($"Invalid event: {events[i]}");
                }
                
                var eventContext = new TowerEventContext(this)
                {
                    IsCurrentEvent = _sharedLogicCore.Context.MkTowerModule.CurrentEventIndex == i,
                    Background = $"{level.Icon}_background",
                    Icon = level.Icon,
                    IsPassed = _sharedLogicCore.Context.MkTowerModule.IsStepPassed(events[i]),
                    IsBossEvent = i == eventSize - 1 && _sharedLogicCore.Context.MkTowerModule.CurrentEventIndex == i
                };
                
                if (eventContext.IsCurrentEvent)
                {
                    ViewModel.CurrentEventName = level.Name;
                }
                ViewModel.TowerEvents.Add(eventContext);
            }
        }

        /// <summary>
        /// Updates existing entries in place by index instead of rebuilding them. TowerEvents must
        /// already hold at least events.Count items for GetItem(i) to find one.
        /// </summary>
        private void ReplaceElevatorContext(List<string> events)
        {
            int eventSize = events.Count;
            for (int i = 0; i < events.Count; i++)
            {
                CampaignLevelDef level = _sharedLogicCore.Defs.LevelDefs.FirstOrDefault(x => x.Id == events[i]);
                TowerEventContext context = ViewModel.TowerEvents.GetItem(i);
                context.IsCurrentEvent = _sharedLogicCore.Context.MkTowerModule.CurrentEventIndex == i;
                context.Background = $"{level.Icon}_background";
                context.Icon = level.Icon;
                context.IsPassed = _sharedLogicCore.Context.MkTowerModule.IsStepPassed(events[i]);
                context.IsBossEvent = i == eventSize - 1 && _sharedLogicCore.Context.MkTowerModule.CurrentEventIndex == i;
                if (context.IsCurrentEvent)
                {
                    ViewModel.CurrentEventName = level.Name;
                }
            }
        }
        
        private void TowerCompleted()
        {
            ViewModel.TowerFinished = true;
        }

        /// <summary>
        /// Runs from the update provider's lazy tick. It advances the energy model only while
        /// _updateTokens is on.
        /// </summary>
        private void LazyUpdate()
        {
            if (_updateTokens)
            {
                _mkEnergyModel.Update();
            }
        }
        /// <summary>
        /// Callback for a completed rewarded ad: it logs the token source and asks the server logic
        /// for the ad reward.
        /// </summary>
        private void OnAdsSuccess()
        {
            _fencingStats.LogTowerToken("Reclame");
            _fencingStats.LogEventReclame("Token");
            
            _commandProcessor.ExecuteCommand(new CommandMkTowerWatchAd());
        }
        
        private void BuyEnergy()
        {
            _fencingStats.LogTowerToken("Hard");
            _commandProcessor.ExecuteCommand(new CommandEnergyBuyFull());
        }

        /// <summary>
        /// The refill can be bought when the player's real-money balance is at least the energy
        /// context's refill cost; an equal amount counts as enough.
        /// </summary>
        private bool IsCanBuyEnergy()
        {
           return _sharedLogicCore.Context.MoneyModule.Real >= _mkEnergyModel.Context.RefillCost;
        }
        
        /// <summary>
        /// If energy has been spent, a refill notification is scheduled for the time left until the
        /// tank is full, in whole seconds. For example, 90.7 seconds becomes 90. The spent flag is
        /// cleared only once the tank is full again.
        /// </summary>
        private void CheckPushNotification()
        {
            if (_sharedLogicCore.Context.EnergyModule.HasSpentEnergy)
            {
                _pushNotifications.SendNotification(_pushNotifications.IdsContainer.Get("TockensRefilled"), "tower_tockens_refilled_message",(int)_sharedLogicCore.Context.EnergyModule.TimeToFullTank(_sharedTime.GetNowDateTime(true)).TotalSeconds);
            }

            if (_sharedLogicCore.Context.EnergyModule.IsFullEnergy(_sharedTime.GetNowDateTime(true)) &&  _sharedLogicCore.Context.EnergyModule.HasSpentEnergy)
            {
                _commandProcessor.ExecuteCommand(new CommandHasSpendEnergySet {value = false});
            }
        }
        
        /// <summary>
        /// Show restarts the token poll, stopping any earlier loop first so that two never run
        /// together. It subscribes to tower completion and refreshes the toolbar and notification.
        /// Hidden and DISPOSED stop the poll and drop both event subscriptions. DISPOSED also drops
        /// the mode-selection handler and deinitialises the elevator.
        /// </summary>
        public void OnScreenEvent(ScreenEvent evt)
         {
            switch (evt)
            {
                case ScreenEvent.Show:
                    _updateTokens = false;
                    _fencingNotificationManager.ShowingNotificationsCompleted += ShowingNotificationsCompleted;
                    _fencingNotificationManager.ShowNotifications();
                    if (_tockensCoroutine != null)
                        StopCoroutine(_tockensCoroutine);
                    _tockensCoroutine = StartCoroutine(UpdateTockensCount());
                    _sharedLogicCore.Context.MkTowerModule.TowerCompleted += TowerCompleted;
                    UpdateToolbar();
                    CheckPushNotification();
                    break;
                case ScreenEvent.DISPOSED:
                    if (_tockensCoroutine != null)
                        StopCoroutine(_tockensCoroutine);
                    _tockensCoroutine = null;
                    ViewModel.MkTowerState.MkTowerModes.OnSelectionChange -= OnModeSelected;
                    _sharedLogicCore.Context.MkTowerModule.TowerCompleted -= TowerCompleted;
                    _elevatorController.Deinit();
                    _updateTokens = false;
                    _fencingNotificationManager.ShowingNotificationsCompleted -= ShowingNotificationsCompleted;
                    break;
                case ScreenEvent.Hidden:
                {
                    if (_tockensCoroutine != null)
                        StopCoroutine(_tockensCoroutine);
                    _tockensCoroutine = null;
                    _sharedLogicCore.Context.MkTowerModule.TowerCompleted -= TowerCompleted;
                    _updateTokens = false;
                    _fencingNotificationManager.ShowingNotificationsCompleted -= ShowingNotificationsCompleted;
                }
                    break;
            }
        }

        private void ShowingNotificationsCompleted()
        {
            _updateTokens = true;
        }
        
        /// <summary>
        /// Rebuilds the mode drop-down. The active mode always goes first, then every other tower
        /// state in list order, and finally each entry gets its top or bottom image slot.
        /// </summary>
        public void UpdateModesContext()
        {
            ViewModel.MkTowerState.MkModeActive = GetActiveModeLocalize(_sharedLogicCore.Context.MkTowerModule.MkModeActive);
            ViewModel.MkTowerState.MkTowerModes.Clear();
            AddModeActiveOnFirstPosition(_sharedLogicCore.Context.MkTowerModule.MkModeActive);
            FillModesContext(_sharedLogicCore.Context.MkTowerModule.TowerStates);
            FillImagePositionByDropDown();
        }
        
        private void FillImagePositionByDropDown()
        {
            for (int i = 0; i < ViewModel.MkTowerState.MkTowerModes.Count; i++)
            {
                ViewModel.MkTowerState.MkTowerModes.GetItem(i).ImagePosition = ImagePositionByDropDown(i,ViewModel.MkTowerState.MkTowerModes.Count);
            }
        }
        
        /// <summary>
        /// Uses First, so the tower states must contain an entry for the active mode, or this
        /// throws.
        /// </summary>
        private void AddModeActiveOnFirstPosition( MkTowerMode towerMode)
        {
            MkTowerState mkState = _sharedLogicCore.Context.MkTowerModule.TowerStates.First(x => x.MkTowerMode ==  towerMode);
            AddModeContext(mkState);
        }

        private void FillModesContext(List<MkTowerState> towerStates)
        {
            foreach (MkTowerState mkState in towerStates)
            {
                if (mkState.MkTowerMode == _sharedLogicCore.Context.MkTowerModule.MkModeActive)
                {
                    continue;
                }
                AddModeContext(mkState);
            }
        }

        /// <summary>
        /// Only the first entry added, which is the active mode when called from
        /// UpdateModesContext, gets the "mode" prefixed label. Later entries get the bare mode
        /// name.
        /// </summary>
        private void AddModeContext(MkTowerState towerState)
        {
            MkTowerModeContext mkTowerContext = new MkTowerModeContext
            {
                MkTowerMode = towerState.MkTowerMode,
                ActiveMode = _sharedLogicCore.Context.MkTowerModule.MkModeActive == towerState.MkTowerMode,
                IsUnlockedMode = towerState.UnlockedMode,
                MkTowerModeName =ViewModel.MkTowerState.MkTowerModes.Count == 0?
                    GetActiveModeLocalize(towerState.MkTowerMode) : LocalizeMode(towerState.MkTowerMode)
            };
            ViewModel.MkTowerState.MkTowerModes.Add(mkTowerContext);
        }

        private void OnModeSelected()
        {
            if (!ViewModel.MkTowerState.MkTowerModes.HasSelection)
            {
                return;
            }
            MkTowerModeContext mkState = ViewModel.MkTowerState.MkTowerModes.SelectedItem;

            foreach (MkTowerMode towerMode in EnumUtils.GetValues<MkTowerMode>())
            {

                if (towerMode == mkState.MkTowerMode && mkState.IsUnlockedMode)
                {
                    if (ViewModel.MkTowerState.MkModeActive != mkState.MkTowerModeName)
                    {
                        _commandProcessor.ExecuteCommand(new CommandSetMode{SetMode = towerMode});
                        ViewModel.MkTowerState.MkModeActive = LocalizeMode(towerMode);
                        UpdateModesContext();
                        UpdateLeaderboardContext();
                        _towerFloorController.FastUpdate();
                        Debug.Log($"Current mode is {_sharedLogicCore.Context.MkTowerModule.MkModeActive}");
                    }

                    ModePanelScreenEvent();
                    break;
                }
            }
        }

        /// <summary>
        /// Index 0 maps to "Top" and the last index to "Bottom". For example, count 2 gives Top
        /// then Bottom, and count 1 gives only Top. Any index in between logs an error and gets
        /// "Middle".
        /// </summary>
        private string ImagePositionByDropDown(int currentIndex,int countList)
        {
           //NOTE: Limit count is two item
                if (currentIndex == 0)
                {
                    return "Top";
                }
                if (currentIndex == countList - 1)
                {
                    return "Bottom";
                }
                Debug.LogError("Limit count is two item!");
                return "Middle";
        }

        /// <summary>
        /// Normal returns the plain localized text. Expert is wrapped in bold, coloured rich text.
        /// Any other value logs and returns null.
        /// </summary>
        private string LocalizeMode(MkTowerMode towerMode)
        {
            switch (towerMode)
            {
            case MkTowerMode.Normal:
                return _localizationData.Get("normal");
            case MkTowerMode.Expert:
                    string textHard = _localizationData.Get("expert");
                    return $"<b><color=#FFC600>{textHard}</color></b>";
            default:
                Debug.Log("Localize  mode return NULL!!!!");
                    return null;
            }
        }

        /// <summary>
        /// Active-mode label: the localized "mode" word, a space, then the mode name from
        /// LocalizeMode, markup included.
        /// </summary>
        private string GetActiveModeLocalize(MkTowerMode towerMode)
        {
            return $"{_localizationData.Get("mode")} {LocalizeMode(towerMode)}";
        }

        
       /// <summary>
       /// A new popup model is created for each open. ClosePopup unsubscribes the toolbar refresh
       /// only from the most recent model.
       /// </summary>
       public void OpenPopup(TowerToolbarStepContext context)
       {
           _popupModel = new TowerStepPopupModel(context.Id);
           _popupModel.RevenueGetted += UpdateToolbar;
           ViewModel.Popup = _popupModel.ViewModel;
           ViewModel.Popup.IsVisible = true;
       }
       
        public void UpdateToolbar(TowerResult rez)
        {
            UpdateLeaderboardContext();
        }
        
        /// <summary>
        /// Rebuilds the toolbar entries from the current tower state's steps. The first step not
        /// yet passed supplies the points target, taken from its def's RightBorder. If every step
        /// is passed, the target is hidden.
        /// </summary>
        private void UpdateToolbar()
        {
            ViewModel.TowerPoints = _sharedLogicCore.Context.MkTowerModule.MkPoints;
            List<TowerStep> towerSteps = _sharedLogicCore.Context.MkTowerModule.CurrentTowerState.Steps;
            ViewModel.TowerSteps.Clear();
            foreach (var towerStep in towerSteps)
            {
                var stepContext = new TowerToolbarStepContext(this,towerStep);
                ViewModel.TowerSteps.Add(stepContext);
            }

            TowerStep nextStep = towerSteps.Find(x => !x.IsPassed);
            if (nextStep != null)
            {
                ViewModel.PointsToNextReward = _sharedLogicCore.Defs.TowerStepDefsById[nextStep.StepId].RightBorder;
                ViewModel.isPointsToNextRewardVisible = true;
                
            }
            else
            {
                ViewModel.isPointsToNextRewardVisible = false;
              
            }
        }

        [BindableMethod]
        public void ClosePopup()
        {
            _popupModel.RevenueGetted -= UpdateToolbar;
            ViewModel.Popup.IsVisible = false;
        }
        
        /// <summary>
        /// Back navigation is ignored while any dialog is visible.
        /// </summary>
        [UsedImplicitly,BindableMethod]
        public void GoBack()
        {
            if (!_gui.AnyVisibleDialog)
                _gui.GoBack();
        }

        [UsedImplicitly,BindableMethod]
        public void OnEnergyClick()
        {
            ViewModel.ShowPopup = true;
        }
        
        [UsedImplicitly,BindableMethod]
        public void OnPromo()
        {
        
            _adsManager.ShowAd(OnAdsSuccess, "rewardedVideo");
        }
        
        /// <summary>
        /// The purchase confirmation gets the affordability result, BuyEnergy to run on confirm,
        /// and the bank screen as the route for topping up money.
        /// </summary>
        [UsedImplicitly,BindableMethod]
        public void OnBuy()
        {
            MessageBoxScreen.ShowPurchaseConform(IsCanBuyEnergy(), BuyEnergy, null, BankScreen.ShowAtMoney);
        }
        
        /// <summary>
        /// Toggles the mode list. OnModeSelected also calls this after a selection, which closes
        /// the list that was open for picking.
        /// </summary>
        [BindableMethod]
        public void ModePanelScreenEvent()
        {
            if (ViewModel.MkTowerState.IsVIsibleModeList)
            {
                HideModePanel();
            }
            else
            {
                ViewModel.MkTowerState.IsVIsibleModeList = true;
            }
            
        }
        
        [BindableMethod]
        public void HideModePanel()
        {
            ViewModel.MkTowerState.IsVIsibleModeList = false;
        }

        [UsedImplicitly,BindableMethod]
        public void HideEnergyPopup()
        {
            ViewModel.ShowPopup = false;
        }
        
        /// <summary>
        /// With no energy left the energy popup opens instead of a fight. Otherwise, unless a scene
        /// is already loading, this screen joins ActiveLoaders and the delayed fight start begins.
        /// </summary>
        [UsedImplicitly,BindableMethod]
        public void ProceedMkTowerContest()
        {
            if (_sharedLogicCore.Context.EnergyModule.Amount(_sharedTime.GetNowDateTime(false)) <= 0)
            {
                OnEnergyClick();
                return;
            }

            if (SceneLoader.IsLoading)
            {
                return;
            }
            
            SceneLoader.ActiveLoaders.Add(this);

            StartFight();
        }

        /// <summary>
        /// Swaps this screen for the styles screen through the GUI.
        /// </summary>
        [UsedImplicitly,BindableMethod]
        public void ShowStylesInfo()
        {
            _gui.Hide<LeaderboardScreen>();
            _gui.Show<StylesGroupsScreen>(GuiScreenType.Screen);
        }
        
        [UsedImplicitly,BindableMethod]
        public void ShowCustomizationInfo()
        {
            _gui.Hide<LeaderboardScreen>();
            _gui.Show<CustomizationScreen>(GuiScreenType.Screen);
        }

        
        private void Log(string message)
        {
        }
        

  }

}
