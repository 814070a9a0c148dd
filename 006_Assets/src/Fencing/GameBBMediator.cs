/*
 * Runs a fencing battle from the main menu through scene loading, the intro camera, rounds, result
 * screens and cleanup. The state queries read the state machine held by GameBBMediatorFSMHolder on
 * the same object, and each step raises one of the many parameterless events for other components.
 * A Start* method sets CurrentLevelId, CurrentGameMode and BattleMode, configures the AI opponent,
 * then calls StartBattle, which loads the level scene. PrepareForBattle then builds one
 * RoundLogicBase subtype from BattleMode. Its OnRoundPrepared and OnRoundFinished events call back
 * into this class until CleanUp disposes it and sets it to null. CurrentLevel, _roundLogic,
 * _playerInputScreen and BattleStatisticsContainer are shared by all of these steps, so
 * CurrentLevelId must be set before StartBattle or any opponent setup reads CurrentLevel.Def.
 */
using System;
using System.Collections;
using System.Linq;
using DarkTonic.MasterAudio;
using Fencing.UI.Screens.BattleResultScreen;
using DraviBex.ClientConfig;
using DraviBex.Log.Sources;
using DraviBex.NotificationSystem;
using DraviBex.ObjectsPool;
using DraviBex.QualitySwitcher;
using DraviBex.Replay;
using DraviBex.SharedLogic.Defs;
using DraviBex.SharedLogic.Utils;
using DraviBex.SharedLogicClient;
using UI.Sources;
using UnityDI;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using Resources = UnityEngine.Resources;
using DraviBex.Localization;
using DraviBex.ServerClientUtils;
using Random = UnityEngine.Random;

namespace Fencing
{
    /// <summary>
    /// Holds the current battle's RoundLogicBase and statistics, and routes results to the next
    /// screen based on CurrentGameMode.
    /// </summary>
    public class GameBBMediator : InitableMonoBehaviour
    {
        // tolerance for float values comparison
        private const float FloatTolerance = 0.001f;
        
        /// <summary>
        /// These events start with an empty handler, so they can be raised without a null check
        /// even when nobody subscribed.
        /// </summary>
        public event Action OnBattlePrepare = () => { };
        /// <summary>
        /// This one has no default handler and stays null until subscribed, which is why StartRound
        /// checks it before raising.
        /// </summary>
        public event Action OnRoundPrepare;
        public event Action OnRoundStarted = () => { };
        public event Action OnRoundFinish = () => { };
        public event Action OnBattleEnd = () => { };
        public event Action OnBattleResult = () => { };
        public event Action OnReturnFromBattle = () => { };
        public event Action<GameMode> OnFinishedBattle = x => { };
        public event Action OnChangeLevel = () => { };
        public event Action OnFirstBattleTutorialDone = () => { };
        public event Action OnPrepareToCleanUpBattle = () => { };

        /// <summary>
        /// Transition signals. ToBattle is raised after the level scene loads, BattlePrepared after
        /// the intro camera ends, RoundPrepared when the round logic is ready, EndOfRound after
        /// FinishRound, ExitBattle from CleanUpAndExitFromBattle, RestartBattle after a restart
        /// fade, and ToTraining then ToMainMenu after the training hall loads.
        /// </summary>
        public event Action ToBattle = () => { };
        public event Action BattlePrepared = () => { };
        public event Action RoundPrepared = () => { };
        public event Action EndOfRound = () => { };
        public event Action ExitBattle = () => { };
        public event Action RestartBattle = () => { };
        public event Action ToTraining = () => { };
        public event Action ToMainMenu = () => { };
        public event Action OnBattleCleanedUp = () => { };

        public Action OnLoadingScreenClose = () => { };
        public Action OnLoadingScreenOpen = () => { };

        /// <summary>
        /// Static, but Awake assigns a new Log on each instance, so it is null until the first
        /// Awake and the latest instance's log wins.
        /// </summary>
        public static Log BattleEventsLog
        {
            get { return _battleEventsLog; }
        }

        /// <summary>
        /// Replaced with a fresh container, holding the current style and the start time, by
        /// StartBattle and StartPvpBattle. LogBattleInfo reads it and sets EndLogStatistic so a
        /// battle is logged at most once.
        /// </summary>
        public BattleStatisticsContainer BattleStatisticsContainer;

        [Dependency] private DraviBex.SharedLogic.SharedLogicCore _sharedLogicCore;
        [Dependency] private ReplayManager _replayManager;
        [Dependency] private DraviBex.UI.Gui _gui;

        /// <summary>
        /// The keyed dependencies "Player" and "Opponent" pick the two sportsmen. Most battle setup
        /// goes through these fields or the Player and Opponent properties that return them.
        /// </summary>
        [Dependency("Player")] private Player _player;
        [Dependency("Opponent")] private AISportsman _opponent;
        [Dependency] private Money _money;
        [Dependency] private CommandProcessor _commandProcessor;
        /// <summary>
        /// PrepareForBattle overwrites this injected value with a fresh resolve from
        /// ContainerHolder.Container for each battle.
        /// </summary>
        [Dependency] private IntroCamera _introCamera;
        [Dependency] private FencingNotificationManager _notificationManager;
        [Dependency] private Initializer _initializer;
        [Dependency] private SportsmenRoom _sportsmenRoom;
        [Dependency] private CityGrid _cityGrid;
        [Dependency] private QuestEventsProcessor _questEventsProcessor;
        [Dependency] private ActionTutorialNotificationController _actionTutorialNotificationController;
        [Dependency] private FadeEffect _fadeEffect;
        [Dependency] private GamePause _gamePause;
        [Dependency] private UiData.SwipeInput _swipeInput;
        [Dependency] private IFencingStats _fencingStats;
        [Dependency] private Config _config;
        [Dependency] private EventSystem _eventSystem;
        [Dependency] private LocalizationData _localization;
        [Dependency] private CampaignMessagesManager _campaignMessagesManager;
        [Dependency] private SharedTime _sharedTime;

        private string _currentLevelId;
        private OutroCamera _outroCamera;
        /// <summary>
        /// Taken from the same GameObject in Awake and kept disabled until the initializer reports
        /// completion in SafeStart.
        /// </summary>
        private GameBBMediatorFSMHolder _fsm;
        private CampaignLevelState _currentLevelState;
        private RoundLogicBase _roundLogic;

        /// <summary>
        /// True only from StartTutorialIntro until the cleanup of that battle. There it selects
        /// TutorialLoadingScreen instead of RegistrationScreen and is reset to false.
        /// </summary>
        private bool _tutorialIntro = false;

        /// <summary>
        /// Shown and suspended when the level scene loads, resumed by ShowControls, suspended again
        /// in OnRoundFinished, and set to null in DoCleanUpBattle so the next battle shows a new
        /// one.
        /// </summary>
        private BattleInputContainerScreen _playerInputScreen;

        /// <summary>
        /// Incremented every Update and reset to 0 in OnIntroEnd, so during a battle it counts
        /// frames since the intro camera finished.
        /// </summary>
        public int FrameCount = 0;
        private float _displayDpi;

        private bool _isDebugMode;

        #region  FSM debug staff
        private static Log _battleEventsLog;

        #endregion

        /// <summary>
        /// Selects the RoundLogicBase subtype in InitRoundLogic and whether a loading screen is
        /// used. Holding LeftShift when a battle starts forces it to the debug type.
        /// </summary>
        public S.CampaignEventType BattleMode { get; private set; }
        public int CurrentOpponentUid { get; set; }
        public GameMode CurrentGameMode { get; set; }
        /// <summary>
        /// A pending level that StartStandartBattle consumes once and then clears. Null sends the
        /// player back to CampaignMMXScreen instead.
        /// </summary>
        public string StandarLevelId { get; set; }

        /// <summary>
        /// Setting the same id again returns early, so the level state is not rebuilt and
        /// OnChangeLevel is not raised twice. A new id builds a fresh CampaignLevelState from the
        /// campaign module's stored state before listeners are told.
        /// </summary>
        public string CurrentLevelId
        {
            get { return _currentLevelId; }
            set
            {
                if (_currentLevelId == value)
                    return;
                _currentLevelId = value;
                _currentLevelState = new CampaignLevelState(_sharedLogicCore.Context.CampaignModule.GetLevelState(CurrentLevelId));
                OnChangeLevel();
            }
        }

        public CampaignLevelState CurrentLevel
        {
            get { return _currentLevelState; }
        }

        /// <summary>
        /// False when no round logic exists. Otherwise it is true when the logic reports max points
        /// or the clock has run out, for example RemainTime 0 with IsMaxPoints false still yields
        /// true.
        /// </summary>
        public bool IsMaxPoints
        {
            get
            {
                return RoundLogic != null && (RoundLogic.IsMaxPoints || RoundLogic.RemainTime <= 0);
            }
        }

        public bool IsInFight { get { return _fsm.Fsm.state == GameBBMediatorFSM.FsmState.Fight; } }

        /// <summary>
        /// True for the states from PrepareForBattle through BattleResult. Menu, Initialize,
        /// InitMainMenu and CleanUpBattle all yield false.
        /// </summary>
        public bool IsInArena
        {
            get
            {
                return _fsm.Fsm.state == GameBBMediatorFSM.FsmState.Fight
                    || _fsm.Fsm.state == GameBBMediatorFSM.FsmState.PrepareForBattle
                    || _fsm.Fsm.state == GameBBMediatorFSM.FsmState.StartRound
                    || _fsm.Fsm.state == GameBBMediatorFSM.FsmState.Fight
                    || _fsm.Fsm.state == GameBBMediatorFSM.FsmState.RoundEnd
                    || _fsm.Fsm.state == GameBBMediatorFSM.FsmState.BattleResult;
            }
        }

        public bool IsInRoundEnd
        {
            get { return _fsm.Fsm.state == GameBBMediatorFSM.FsmState.RoundEnd; }
        }

        /// <summary>
        /// The null checks on CurrentLevel and its Def make this return false instead of throwing
        /// when no level is chosen. OnApplicationPause relies on it to keep PvP fights from
        /// auto-pausing.
        /// </summary>
        public bool IsInPVPFight
        {
            get
            {
                return IsInFight
                    && CurrentLevel != null
                    && CurrentLevel.Def != null
                    && CurrentLevel.Def.CampaignSection == S.CampaignSection.CampaignSectionPVP;
            }
        }

        public bool IsInTraining
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Requires the FSM component to be enabled, so during startup, before the initializer
        /// completes, this is false even in the Initialize state.
        /// </summary>
        public bool IsInMenu
        {
            get
            {
                return _fsm.enabled && (_fsm.Fsm.state == GameBBMediatorFSM.FsmState.Menu
                    || _fsm.Fsm.state == GameBBMediatorFSM.FsmState.Initialize
                    || _fsm.Fsm.state == GameBBMediatorFSM.FsmState.InitMainMenu
                    || _fsm.Fsm.state == GameBBMediatorFSM.FsmState.CleanUpBattle);

            }
        }

        /// <summary>
        /// Reads CurrentLevel.Def without null checks, so a level must already be set. Only the
        /// Events and Ladder sections count.
        /// </summary>
        public bool IsPve
        {
            get { return CurrentLevel.Def.CampaignSection == S.CampaignSection.CampaignSectionEvents || CurrentLevel.Def.CampaignSection == S.CampaignSection.CampaignSectionLadder; }
        }

        /// <summary>
        /// The flag lives on the FSM object rather than in this class. StartRound clears it and
        /// OnRoundFinished sets it.
        /// </summary>
        public bool IsRoundEnded
        {
            get { return _fsm.Fsm.IsRoundEnded; }
            set { _fsm.Fsm.IsRoundEnded = value; }
        }

        /// <summary>
        /// With MaxHits 5 and MaxPoints 15, IsRoundMaxPoints is true, so the result is IsMaxPoints.
        /// With MaxHits 15 and MaxPoints 5, it becomes the player's points compared with 15.
        /// RoundLogic must be non-null here.
        /// </summary>
        public bool IsRoundEndedBySound
        {
            get { return IsRoundMaxPoints ? IsMaxPoints : RoundLogic.GetPlayerPoints() >= RoundLogic.MaxHits; }
        }

        public bool IsRoundMaxPoints
        {
            get { return RoundLogic.MaxHits <= RoundLogic.MaxPoints; }
        }

        public RoundLogicBase RoundLogic
        {
            get { return _roundLogic; }
        }


        /// <summary>
        /// Disabling the FSM here keeps it idle until SafeStart's initializer callback enables it.
        /// </summary>
        void Awake()
        {
            _fsm = GetComponent<GameBBMediatorFSMHolder>();
            _fsm.enabled = false;
            _battleEventsLog = new Log("BattleEvents");
        }

        /// <summary>
        /// Assigning OnInitComplete replaces any earlier handler rather than adding one. NeverSleep
        /// stops the device screen from dimming while the game runs.
        /// </summary>
        protected override void SafeStart()
        {
            // Lets the campaign module request post-battle messages, handled by PostBattleMessage.
            _sharedLogicCore.Context.CampaignModule.EventPostBattleMessage += PostBattleMessage;
            _initializer.OnInitComplete = () =>
            {
                _fsm.enabled = true;
            };
            Player.Init();
            Opponent.Init();
            Screen.sleepTimeout = SleepTimeout.NeverSleep;
        }

        public void Initialize()
        {
        }

        #region MainMenuState

        /// <summary>
        /// On a first launch, when the intro tutorial step is not passed, the menu is skipped: a
        /// default player is created and the basics tutorial fight starts at once.
        /// </summary>
        public void ShowMainMenu()
        {
            Resources.UnloadUnusedAssets();

            if (!_sharedLogicCore.Context.TutorialModule.IsStepPassed(S.TutorialFlags.IntroSequenceShow))
            {
                _gui.Close<AppLoadingScreen>();
                _gui.Get<TutorialLoadingScreen>().SetLoading();
                _gui.Hide<PlayerStatsScreen>();

                // Must run before the tutorial fight so the player has default cards equipped and
                // a registered name.
                BasePlayerInitialize();

                StartTutorialFightBasics();

                _cityGrid.SetVisible(false, false);
                return;
            }

            _gui.Close<AppLoadingScreen>();
            _gui.Show<MainMenuScreen>(DraviBex.UI.GuiScreenType.Screen);
        }
        
        /// <summary>
        /// Equips every default item card with quantity 1 without adding it to the inventory, then
        /// registers the player with the localized default name.
        /// </summary>
        private void BasePlayerInitialize()
        {
            var itemCardDefs = _sharedLogicCore.Defs.ItemCards.Where(x => x.IsDefault);
            foreach (var item in itemCardDefs)
            {
                _commandProcessor.ExecuteCommand(new S.CommandEquipCardWithoutOwning()
                {
                    itemCardState = new S.ItemCardState()
                    {
                        Id = item.Id,
                        Quantity = 1
                    }
                });
            }
            _commandProcessor.ExecuteCommand(new S.CommandRegistration {Name = _localization.Get("default_player_name"), Country = "zentano"});
        }

        /// <summary>
        /// Starts the ambient loop and fades its group to volume 1 over 1 second. StartBattle later
        /// fades it to 0 and stops it.
        /// </summary>
        public void EnteredMenu()
        {
            MasterAudio.PlaySound("MainMenuAmbient");
            MasterAudio.FadeSoundGroupToVolume("MainMenuAmbient", 1, 1);
        }

        #endregion

        #region PrepareForBattleState

        /// <summary>
        /// Round logic must exist first, because HUDScreen.Init and RoundLogic.PrepareForBattle
        /// both use it. OnIntroEnd is subscribed before Play, and it unsubscribes itself when the
        /// intro finishes.
        /// </summary>
        public void PrepareForBattle()
        {
            InitRoundLogic();
            RoundLogic.PrepareForBattle();
            _gui.Get<HUDScreen>().Init(RoundLogic, this);
            _gui.Show<IntroScreen>(DraviBex.UI.GuiScreenType.Semi).SetTouchStatus(true);
            OnBattlePrepare();
            _introCamera = ContainerHolder.Container.Resolve<IntroCamera>();
            _introCamera.OnEnd += OnIntroEnd;
            _introCamera.Play();
        }

        #endregion

        /// <summary>
        /// Both handlers are subscribed before PrepareForNewRound runs, so a synchronously raised
        /// event is not missed. Only in round 0 may ShowPreRoundMessages defer preparation; when it
        /// returns true, OnFirstRoundMessageSkipped starts it later.
        /// </summary>
        public void StartRound()
        {
            if (OnRoundPrepare != null)
                OnRoundPrepare();

            _player.OnPositionSetted += OnPlayerPositionSetted;
            RoundLogic.OnRoundPrepared += OnRoundPrepared;
            if (RoundLogic.RoundIdx != 0 || !_campaignMessagesManager.ShowPreRoundMessages(CurrentLevelId))
                RoundLogic.PrepareForNewRound();

            IsRoundEnded = false;
        }

        /// <summary>
        /// Resumes the first-round preparation that StartRound deferred while campaign messages
        /// were shown.
        /// </summary>
        public void OnFirstRoundMessageSkipped()
        {
            RoundLogic.PrepareForNewRound();
        }

        /// <summary>
        /// A one-shot handler that unsubscribes itself, so controls are shown once per StartRound.
        /// </summary>
        void OnPlayerPositionSetted()
        {
            _player.OnPositionSetted -= OnPlayerPositionSetted;
            ShowControls();
        }

        public void Fight()
        {
            Player.RoundStarted();
            Opponent.RoundStarted();
        }

        /// <summary>
        /// Stops the round and copies IsMaxPoints into the FSM. When the bout is decided and the
        /// player won with a replay available, a replay starts after 1 second and OnReplayEnd
        /// finishes the round. Otherwise the round finishes after a short delay. A 15:10 win with a
        /// replay goes to the replay, while a loss or an undecided round goes to AwaitFinishRound.
        /// </summary>
        public void RoundEnd()
        {
            _roundLogic.StopRound();
            var pointsDiff = RoundLogic.GetResultCode();
            _fsm.Fsm.IsMaxPoints = IsMaxPoints;
            if (IsMaxPoints)
            {
                if (RoundLogic.ReplayAvailable 
                    && RoundLogic.RemainTime >= 0 
                    && pointsDiff == S.EloRatingGameResult.GameResultWin)
                {
                    _replayManager.DelayedReplay(1f);
                    // Subscribing after DelayedReplay is in time because the replay starts 1
                    // second later.
                    _replayManager.OnReplayEnd += OnReplayEnd;
                    _roundLogic.StopGame();
                }
                else
                    ShowRoundResultScreen();

                // The HUD is hidden only when the bout is decided. Undecided rounds keep it for
                // the next round.
                _gui.Hide<HUDScreen>();
            }
            else
                ShowRoundResultScreen();

        }

        void ShowRoundResultScreen()
        {
            StartCoroutine(AwaitFinishRound());
        }

        /// <summary>
        /// Waits 2 seconds after a timeout and 1 second otherwise before FinishRound raises
        /// EndOfRound.
        /// </summary>
        IEnumerator AwaitFinishRound()
        {
            if (_roundLogic.IsEndedByTimeout)
                yield return new WaitForSeconds(2);
            else
                yield return new WaitForSeconds(1);
            
            FinishRound();
        }

        /// <summary>
        /// A one-shot handler. Positions are reset for real battles only, and the null check covers
        /// round logic that has already been disposed.
        /// </summary>
        void OnReplayEnd()
        {
            _replayManager.OnReplayEnd -= OnReplayEnd;
            FinishRound();
            if (RoundLogic != null && !RoundLogic.IsTutorial())
            {
                ResetSportsmenPositions();
            }
        }

        private void ResetSportsmenPositions()
        {
            _opponent.ResetPosition();
            _player.ResetPosition();
        }

        /// <summary>
        /// Tutorials skip the result screens and statistics: they finish, raise OnBattleResult and
        /// leave the battle at once. A Focus tutorial also logs its feature-tutorial completion.
        /// </summary>
        public void BattleResult()
        {
            if (RoundLogic.IsTutorial())
            {
                RoundLogic.BattleFinished();
                OnBattleResult();

                CleanUpAndExitFromBattle();
                if (BattleMode == S.CampaignEventType.CampaignEventTypeTutorialFocus)
                    _fencingStats.LogFinishFeatureTutorial();

                return;
            }

            // A null resolve is treated as no cutscene, which sends the flow to the outro camera
            // and result screen.
            var cutsceneController = ContainerHolder.Container.Resolve<CutsceneController>();
            
            // A loss, a draw, or a win without a cutscene plays the outro camera and shows a
            // reward screen chosen by campaign section. A win with a cutscene shows no result
            // screen here.
            if (RoundLogic.GetResultCode() != S.EloRatingGameResult.GameResultWin || cutsceneController == null)
            {   
                _outroCamera = ContainerHolder.Container.Resolve<FightingCameraSelector>().OutroCamera;
                _outroCamera.Play();
                
                IInitableScreen screen;
                
                switch (CurrentLevel.Def.CampaignSection)
                {
                    case S.CampaignSection.CampaignSectionPVP:
                        screen = _gui.Show<RewardPVPScreen>(DraviBex.UI.GuiScreenType.Semi);
                        break;
                    case S.CampaignSection.CampaignSectionMkTower:
                        screen = _gui.Show<MkTowerRewardScreen>(DraviBex.UI.GuiScreenType.Semi);
                        break;
                    default:
                        screen = _gui.Show<Fencing.UI.Screens.BattleResultScreen.BattleResultScreen>(DraviBex.UI.GuiScreenType.Semi);
                        break;
                }
                
                // All three screen types are handled through IInitableScreen, so a single Init
                // call covers whichever was shown.
                screen.Init();
            }
            
            RoundLogic.BattleFinished();
            _gui.ClearSemiBattleScreenIfExists();
            OnBattleResult();

            // Each of the four literal level ids sets its own meta-tutorial flag before the
            // cutscene plays. Any other id sets none.
            if (RoundLogic.GetResultCode() == S.EloRatingGameResult.GameResultWin && cutsceneController != null)
            {
                if (CurrentLevel.Def.Id == "test1")
                    _commandProcessor.ExecuteCommand(new S.CommandSetCydaRioerMetaTutorialStepPassed
                    {
                        flag = S.MetaTutorialCydaRioersFlags.PVEFirstWin_
                    });
                if (CurrentLevel.Def.Id == "test2")
                    _commandProcessor.ExecuteCommand(new S.CommandSetCydaRioerMetaTutorialStepPassed
                    {
                        flag = S.MetaTutorialCydaRioersFlags.PVESecondWin_
                    });
                if (CurrentLevel.Def.Id == "test3")
                    _commandProcessor.ExecuteCommand(new S.CommandSetCydaRioerMetaTutorialStepPassed
                    {
                        flag = S.MetaTutorialCydaRioersFlags.PVEThirdWin_
                    });
                if (CurrentLevel.Def.Id == "test4")
                    _commandProcessor.ExecuteCommand(new S.CommandSetCydaRioerMetaTutorialStepPassed
                    {
                        flag = S.MetaTutorialCydaRioersFlags.PVEFourthWin_
                    });

                cutsceneController.Play();
            }

            // Closes the fight timer that StartBattle opens with true for campaign fights.
            _fencingStats.LogFightTimer(false);

            // Passing success true here sets EndLogStatistic, so the exit-button call in
            // DoCleanUpBattle does not log the same battle again.
            LogBattleInfo(true, RoundLogic.GetResultCode());
           
            _fencingStats.LogFightResult(BattleStatisticsContainer);
        }

        public void CleanUpBattle()
        {
            DoCleanUpBattle();
        }

        /// <summary>
        /// Returns at once if this container was already logged. Otherwise it builds a mode label
        /// and an opponent label per game mode and sends one analytics record. Modes other than
        /// Campaign, Duel and MkTower return after SetBattleResult without logging and leave
        /// EndLogStatistic false.
        /// </summary>
        private void LogBattleInfo(bool success, S.EloRatingGameResult result)
        {
            if (BattleStatisticsContainer.EndLogStatistic)
                return;
            
            BattleStatisticsContainer.SetBattleResult(result, CurrentLevel);

            var levelDef =
                _sharedLogicCore.Defs.LevelDefs.FirstOrDefault(x => x.Id == CurrentLevelId);

            string mode;
            int leagueId = 0;
            
            string opponent;
            if (CurrentGameMode == GameMode.Campaign)
            {
                mode = ConstantAnalitycs.CampaignMode;
                opponent = CampaignLevelUtils.NumberLevel(levelDef, _sharedLogicCore);       
            }
            else if(CurrentGameMode == GameMode.Duel)
            {
                leagueId = _sharedLogicCore.Context.LeaguesModule.Rating;
                var myPower = _player.CardEffectsContainer.Power;
                var opponentPower = _opponent.CardEffectsContainer.Power;
                mode = ConstantAnalitycs.PvpMode;

                // Power 130 against 120 logs a weak opponent (the player is stronger), 110 against
                // 120 a strong one, and values within the tolerance an equal one.
                if (Math.Abs(myPower - opponentPower) < FloatTolerance)
                {
                    opponent = ConstantAnalitycs.EqualOpponent;
                }
                else if (myPower > opponentPower)
                {
                    opponent = ConstantAnalitycs.WeakOpponent;
                }
                else
                {
                    opponent = ConstantAnalitycs.StrongOpponent;
                }
            }
            else if (CurrentGameMode == GameMode.MkTower)
            {
                mode = ConstantAnalitycs.TowerMode;
                // The tower level whose CampaignId matches this level supplies its money step
                // modifier as text. The comma is replaced so 1,5 is logged as 1.5 regardless of
                // culture.
                opponent = _sharedLogicCore.Defs.TowerLevels.FirstOrDefault(
                    x => x.CampaignId == levelDef.Id)
                    .StepModificatorByMoney.ToString().Replace(',', '.');
            }
            else
                return;

            // The strongest single equipped card, not a sum. Cards with (3,2,1) and (4,4,0) give 6
            // and 8, so 8 is logged. Max needs at least one equipped card, since it throws on an
            // empty sequence.
            var totalPower = _sharedLogicCore.Context.ItemCardModule.EquippedCardDefs.Max(x => x.Attack + x.Energy + x.Protection);

            _fencingStats.LogBattleInfo(mode, levelDef.EventType.ToString(), 
                opponent, success, result.ToString(),
                levelDef.BotPower, _sharedTime.GetNowDateTime() - BattleStatisticsContainer.StartFightTime,
                int.Parse(BattleStatisticsContainer.GetDistanceTraveled.ToString()), BattleStatisticsContainer.AmountOfAttackAction,
                BattleStatisticsContainer.AmountOfSpecialAction, BattleStatisticsContainer.AmountOfDefendAction,
                _localization.Get(BattleStatisticsContainer.StyleDef.Name), BattleStatisticsContainer.StyleDef.SchoolGroupId.ToString(),
                totalPower, leagueId);
            BattleStatisticsContainer.EndLogStatistic = true;
        }
        
        /// <summary>
        /// Also serves as a fade-completion handler, and removing a handler that is not subscribed
        /// is a no-op. Round-logic handlers must be detached before CleanUp, because CleanUp sets
        /// RoundLogic to null.
        /// </summary>
        private void DoCleanUpBattle()
        {
            _fadeEffect.OnFadeComplete -= DoCleanUpBattle;
            RoundLogic.OnRoundPrepared -= OnRoundPrepared;
            OnPrepareToCleanUpBattle();
            // CleanUp reads the result before disposing the round logic, so it is still valid
            // here.
            var result = CleanUp();
            EndFightType endFightType = EndFightType.Finish;
            // Still paused at cleanup means the player left through the pause menu. The pause is
            // lifted and the battle is logged as a failed attempt, unless BattleResult already
            // logged it.
            if (_gamePause.IsPaused)
            {
                _gamePause.TogglePause();
                endFightType = EndFightType.ExitButton;
                LogBattleInfo(false, result);
            }
            
            _fencingStats.LogEndFight(endFightType == EndFightType.Finish, endFightType, result);
            
            _gui.Hide<BattleInputContainerScreen>();
            _gui.Hide<HUDScreen>();
            _gui.Hide<FadeNonUIScreen>();
            _gui.Hide<StartBattleScreen>();
            _gui.Hide<StartRoundScreen>();

            _playerInputScreen = null;

            _player.OnPositionSetted -= OnPlayerPositionSetted;

            // Input events are switched on so the following menu screens receive clicks.
            _eventSystem.enabled = true;

            ProcessPostBattleArenaCleanup(result);

            switch (CurrentGameMode)
            {
                case GameMode.MkTower:
                    _gui.Show<LeaderboardScreen>(DraviBex.UI.GuiScreenType.Screen);
                    break;
                case GameMode.Campaign:
                    // A won, non-final stage of a multi-stage level goes to the fixture list.
                    // Otherwise the campaign screen opens unless the card reward screen is
                    // handling an equipment transition.
                    if (CurrentLevel.MultiStaged && !CurrentLevel.IsLastStage && result == S.EloRatingGameResult.GameResultWin)
                        _gui.Show<FixtureListScreen>(DraviBex.UI.GuiScreenType.Screen);
                    else if(!_gui.Get<CardRewardScreen>().TransitionEquipment)
                        _gui.Show<CampaignMMXScreen>(DraviBex.UI.GuiScreenType.Screen);

                    break;
                case GameMode.Duel:
                    _gui.Show<MainMenuScreen>(DraviBex.UI.GuiScreenType.Screen);
                    break;
                // After the intro tutorial a loading screen bridges to the next tutorial and the
                // flag is cleared. The basics tutorial leads to registration instead.
                case GameMode.BasicTutorial:
                    if (_tutorialIntro)
                    {
                        _gui.Show<TutorialLoadingScreen>(DraviBex.UI.GuiScreenType.Screen).SetLoading();
                        _tutorialIntro = false;
                    }
                    else
                        _gui.Show<RegistrationScreen>(DraviBex.UI.GuiScreenType.Screen);
                    break;
                case GameMode.LearnAction:
                    var s = _gui.Show<StylesGroupsScreen>(DraviBex.UI.GuiScreenType.Screen);
                    s.ShowInfo();
                    break;
                // Nothing here, because ProcessPostBattleArenaCleanup already chose the next step
                // for feature tutorials.
                case GameMode.FeatureTutorial:
                    break;
                default:
                    // Any game mode without a case throws after the arena has already been
                    // unloaded.
                    throw new ArgumentOutOfRangeException();
            } 
                
        }

        /// <summary>
        /// _outroCamera is set only in BattleResult's outro branch, hence the null check. The arena
        /// object and the level scene are removed before the return events fire, so listeners see
        /// the menu-side world.
        /// </summary>
        private void ProcessPostBattleArenaCleanup(S.EloRatingGameResult result)
        {
            if (_outroCamera != null)
                _outroCamera.Stop();
            
            Destroy(GameObject.FindGameObjectWithTag("Arena"));

            SceneManager.UnloadScene(CurrentLevel.Def.UnityScene);
            Resources.UnloadUnusedAssets();
            
            OnBattleCleanedUp();
            OnReturnFromBattle();
            OnFinishedBattle(CurrentGameMode);

            Player.CleanUpAfterBattle();
            Opponent.CleanUpAfterBattle();
            _fadeEffect.FadeOut(1, 0.25f);
            _swipeInput.Reset();

            // A won feature tutorial chains into the pending standard battle, and a lost one
            // returns to the campaign screen.
            if (CurrentGameMode == GameMode.FeatureTutorial)
            {
                if (result == S.EloRatingGameResult.GameResultWin)
                    StartCoroutine(StartStandartBattle());
                else
                    _gui.Show<CampaignMMXScreen>(DraviBex.UI.GuiScreenType.Screen);
            }
        }
        
        /// <summary>
        /// When the campaign message manager shows after-battle messages it takes over, and this
        /// returns without further processing.
        /// </summary>
        public void PostBattleMessage(S.EloRatingGameResult result)
        {
            if (_campaignMessagesManager.ShowAfterBattelMessages(CurrentLevelId, result))
            {
                return;
            }
            
            ProcessPostBattleMessages(result);
        }
        
        /// <summary>
        /// Shares the feature-tutorial branching with ProcessPostBattleArenaCleanup and does
        /// nothing for other modes.
        /// </summary>
        public void ProcessPostBattleMessages(S.EloRatingGameResult result)
        {
            if (CurrentGameMode == GameMode.FeatureTutorial)
            {
                if (result == S.EloRatingGameResult.GameResultWin)
                    StartCoroutine(StartStandartBattle());
                else
                    _gui.Show<CampaignMMXScreen>(DraviBex.UI.GuiScreenType.Screen);
            }
        }

        /// <summary>
        /// Runs as a coroutine. StandarLevelId is cleared before StartFight, so the pending level
        /// starts at most once even if this runs again.
        /// </summary>
        private IEnumerator StartStandartBattle()
        {
            if (StandarLevelId == null)
            {
                _gui.Show<CampaignMMXScreen>(DraviBex.UI.GuiScreenType.Screen);
                yield break;
            }

            yield return new WaitForSeconds(0.1f);

            CampaignMMXEventModel evtModel = new CampaignMMXEventModel(new CampaignLevelState(_sharedLogicCore.Context.CampaignModule.GetLevelState(StandarLevelId)),
                new System.Collections.Generic.List<CampaignLevelState>(), new CampaignMMXTier(null));
            
            StandarLevelId = null;
            evtModel.StartFight();
        }

        /// <summary>
        /// Returns 0 when there is no round logic, for example in menus or after cleanup.
        /// </summary>
        public float RoundTime { get { return _roundLogic != null ? _roundLogic.RemainTime : 0f; } }
        public Player Player { get { return _player; } }
        public AISportsman Opponent { get { return _opponent; } }

        public void FinishBattle()
        {
            CleanUpAndExitFromBattle();
        }

        /// <summary>
        /// ExitBattle is raised first, and only then is any semi-modal battle screen removed.
        /// </summary>
        public void CleanUpAndExitFromBattle()
        {
            ExitBattle();
            _gui.ClearSemiBattleScreenIfExists();
        }

        /// <summary>
        /// Shared by full cleanup and restart. After this, RoundLogic is null, so IsMaxPoints is
        /// false and properties that dereference RoundLogic must not be read until PrepareForBattle
        /// runs again.
        /// </summary>
        S.EloRatingGameResult CleanUp()
        {
            _gui.Hide<PlayerStatsScreen>();
            var result = RoundLogic.GetResultCode();
            // Detaches the handler that InitRoundLogic attached, so a disposed round cannot call
            // OnRoundFinished.
            RoundLogic.OnRoundFinished -= OnRoundFinished;
            RoundLogic.Dispose();
            _roundLogic = null;
            
            BattleStatisticsContainer.ResetActionCounter();

            Player.BattleEnd();
            Opponent.BattleEnd();

            OnBattleEnd();
            
            return result;
        }

        public void SetBattleMode(S.CampaignEventType mode)
        {
            BattleMode = mode;
        }

        /// <summary>
        /// Reuses the screen created at scene load and only lifts its suspension. It shows a new
        /// exclusive screen only after cleanup has set the field to null.
        /// </summary>
        private void ShowControls()
        {
            if (_playerInputScreen == null)
                _playerInputScreen = _gui.Show<BattleInputContainerScreen>(DraviBex.UI.GuiScreenType.Exclusive);
            else
                _playerInputScreen.SetSuspend(false);
        }

        /// <summary>
        /// A one-shot handler. The HUD is re-initialized with the current round logic before
        /// BattlePrepared, and FrameCount restarts so it counts from the playable moment.
        /// </summary>
        void OnIntroEnd()
        {
            _introCamera.OnEnd -= OnIntroEnd;
            _gui.Close<IntroScreen>();

            HUDScreen screen = _gui.Show<HUDScreen>(DraviBex.UI.GuiScreenType.Exclusive);
            screen.Init(RoundLogic, this);
            BattlePrepared();
            FrameCount = 0;
        }

        /// <summary>
        /// A one-shot handler. OnRoundStarted and RoundPrepared are raised before the round logic
        /// starts, so listeners are ready when play begins.
        /// </summary>
        void OnRoundPrepared()
        {
            BattleEventsLog.Message("Round started");

            RoundLogic.OnRoundPrepared -= OnRoundPrepared;
            OnRoundStarted();
            RoundPrepared();
            _roundLogic.StartRound();

        }

        /// <summary>
        /// Suspends player input as soon as the round logic reports the round finished.
        /// _playerInputScreen must already exist, which the scene-load callback ensures.
        /// </summary>
        void OnRoundFinished()
        {
            OnRoundFinish();
            _playerInputScreen.SetSuspend(true);

            IsRoundEnded = true;
        }

        /// <summary>
        /// Ends the round in the logic before EndOfRound is raised, so listeners see the finished
        /// round state.
        /// </summary>
        void FinishRound()
        {
            BattleEventsLog.Dump();
            RoundLogic.EndRound();
            EndOfRound();
        }

        void LoadScene(string sceneName, Action OnLoadDone, bool useVsScreen)
        {
            SceneLoader.LoadScene(sceneName, OnLoadDone, useVsScreen);
        }

        /// <summary>
        /// CurrentLevelId is set first because the opponent's name, behaviour and view below read
        /// CurrentLevel.Def. The opponent's name is localized for the player's home country.
        /// </summary>
        public void StartTutorialIntro()
        {
            CurrentLevelId = "tutorial_fight_intro";
            _tutorialIntro = true;
            CurrentGameMode = GameMode.BasicTutorial;
            SetBattleMode(S.CampaignEventType.CampaignEventTypeTutorialIntro);
            _opponent.SetGender(S.PlayerChar.Man);
            _opponent.ViewModel.Name = AINames.Localize(CurrentLevel.Def.SportsmanName, _sharedLogicCore.Context.PlayerIdentity.HomeCountry);
            _opponent.SetBehaviourById(CurrentLevel.Def.AiBehaviourPreset);
            _opponent.GetComponent<SportsmanCustomizationAI>().UpdateView(true);
            _opponent.UpdateOpenedActions();
            _player.GetComponent<SportsmanCustomization>().UpdateView(true);
            _fencingStats.LogStartTutorialIntro();
            StartBattle();
        }

        /// <summary>
        /// Same setup as the intro tutorial but without the intro flag or its analytics call.
        /// ShowMainMenu calls it on a first launch.
        /// </summary>
        public void StartTutorialFightBasics()
        {
            CurrentLevelId = "tutorial_fight_combined";
            CurrentGameMode = GameMode.BasicTutorial;
            SetBattleMode(S.CampaignEventType.CampaignEventTypeTutorialBasics);
            _opponent.SetGender(S.PlayerChar.Man);
            _opponent.ViewModel.Name = AINames.Localize(CurrentLevel.Def.SportsmanName, _sharedLogicCore.Context.PlayerIdentity.HomeCountry);
            _opponent.SetBehaviourById(CurrentLevel.Def.AiBehaviourPreset);
            _opponent.GetComponent<SportsmanCustomizationAI>().UpdateView(true);
            _opponent.UpdateOpenedActions();
            _player.GetComponent<SportsmanCustomization>().UpdateView(true);
            StartBattle();
        }

        /// <summary>
        /// An empty scene id shows a coach message and returns without changing any state.
        /// Otherwise the battle mode comes from the level def's EventType, and First throws if no
        /// def has that id.
        /// </summary>
        public void StartFeatureTutorial(string scene)
        {
            if (string.IsNullOrEmpty(scene))
            {
                MessageBoxScreen.ShowCoachHit
                (
                    "wip_label",
                    "no_tutorial_for_move_available",
                    () => {}
                );

                return;
            }

            CurrentLevelId = scene;
            CurrentGameMode = GameMode.FeatureTutorial;
            SetBattleMode(_sharedLogicCore.Defs.LevelDefs.First(x => x.Id == scene).EventType);
            _opponent.SetGender(S.PlayerChar.Man);
            _opponent.ViewModel.Name = AINames.Localize(CurrentLevel.Def.SportsmanName, _sharedLogicCore.Context.PlayerIdentity.HomeCountry);
            _opponent.SetBehaviourById(CurrentLevel.Def.AiBehaviourPreset);
            _opponent.GetComponent<SportsmanCustomizationAI>().UpdateView(true);
            _opponent.UpdateOpenedActions();
            _player.GetComponent<SportsmanCustomization>().UpdateView(true);
            _fencingStats.LogStartFeatureTutorial();
            StartBattle();
        }

        /// <summary>
        /// Like StartFeatureTutorial but in LearnAction mode, which returns to StylesGroupsScreen
        /// after cleanup. It also hides the city grid up front.
        /// </summary>
        public void StartMoveTutorial(string scene)
        {
            if (string.IsNullOrEmpty(scene))
            {
                MessageBoxScreen.ShowCoachHit
                (
                    "wip_label",
                    "no_tutorial_for_move_available",
                    () => {}
                );

                return;
            }

            CurrentLevelId = scene;
            CurrentGameMode = GameMode.LearnAction;
            SetBattleMode(_sharedLogicCore.Defs.LevelDefs.First(x => x.Id == scene).EventType);
            _opponent.SetGender(S.PlayerChar.Man);
            _opponent.ViewModel.Name = AINames.Localize(CurrentLevel.Def.SportsmanName, _sharedLogicCore.Context.PlayerIdentity.HomeCountry);
            _opponent.SetBehaviourById(CurrentLevel.Def.AiBehaviourPreset);
            _opponent.GetComponent<SportsmanCustomizationAI>().UpdateView(true);
            _opponent.UpdateOpenedActions();
            _cityGrid.SetVisible(false, false);
            _player.GetComponent<SportsmanCustomization>().UpdateView(true);
            StartBattle();
        }

        /// <summary>
        /// Keeps the current level and game mode, so a level must already be chosen. The opponent
        /// name is used as written in the def, not localized.
        /// </summary>
        public void StartFakePvP()
        {
            SetBattleMode(S.CampaignEventType.CampaignEventTypeTryCustomization);
            _opponent.SetGender(S.PlayerChar.Man);
            _opponent.ViewModel.Name = CurrentLevel.Def.SportsmanName;
            _opponent.SetBehaviourById(CurrentLevel.Def.AiBehaviourPreset);
            _opponent.GetComponent<SportsmanCustomizationAI>().UpdateView(true);
            _opponent.UpdateOpenedActions();
            _player.GetComponent<SportsmanCustomization>().UpdateView(true);
            StartBattle();
        }

        /// <summary>
        /// The level comes from the tower module, and the opponent takes the player's gender rather
        /// than a fixed one.
        /// </summary>
        public void StartMkBattle()
        {
            CurrentLevelId = _sharedLogicCore.Context.MkTowerModule.CurrentLevelId;
            var levelDef = _sharedLogicCore.Defs.LevelDefs.First(x => x.Id == CurrentLevelId);
            CurrentGameMode = GameMode.MkTower;
            SetBattleMode(levelDef.EventType);
            _opponent.SetGender(_player.GetGender());
            _opponent.SetBehaviourById(levelDef.AiBehaviourPreset);
            _opponent.GetComponent<SportsmanCustomizationAI>().UpdateView(true);
            _opponent.UpdateOpenedActions();
            _player.GetComponent<SportsmanCustomization>().UpdateView(true);
            _cityGrid.SetVisible(false, false);
            
            Debug.Log($"StartMkBattle |  Mode: {_sharedLogicCore.Context.MkTowerModule.MkModeActive}, Id: {CurrentLevelId}, EventType: {levelDef.EventType}");
            StartBattle();
        }

        /// <summary>
        /// Holding LeftShift forces debug mode, which InitRoundLogic maps to DebugNoOpponentRound.
        /// The lines after LoadScene run in this method's body and do not wait for the load
        /// callback, so the statistics container and start-fight logs are set up right away.
        /// </summary>
        public void StartBattle()
        {
            if (Input.GetKey(KeyCode.LeftShift))
            {
                BattleMode = S.CampaignEventType.CampaignEventTypeDebug;
            }

            // The ambient group fades to 0 over 0.3 seconds and is stopped only when the fade
            // finishes.
            MasterAudio.FadeSoundGroupToVolume("MainMenuAmbient", 0f, 0.3f, () =>
            {
                MasterAudio.StopAllOfSound("MainMenuAmbient");
            });

            if (CommonUtils.HasLoadingScreen(BattleMode))
            {
                MasterAudio.PlaySound("FightButton");
            }


            // The callback hides the app loading screen only when no dedicated loading screen is
            // used. It then raises ToBattle and shows the input screen suspended, so the player
            // cannot act before the first round.
            LoadScene(CurrentLevel.Def.UnityScene, () =>
            {
                if (!CommonUtils.HasLoadingScreen(BattleMode))
                {
                    _gui.Close<AppLoadingScreen>();
                }
                
                _cityGrid.SetVisible(false, false);

                _gui.Hide<PlayerStatsScreen>();
                ToBattle();

                _playerInputScreen = _gui.Show<BattleInputContainerScreen>(DraviBex.UI.GuiScreenType.Exclusive);
                _playerInputScreen.SetSuspend(true);
        
                _gui.Hide<TutorialLoadingScreen>();
            }, CommonUtils.HasLoadingScreen(BattleMode));

            if (CurrentLevel.CurrentLevel == 2)
                _fencingStats.LogStartSecondFight();

            BattleStatisticsContainer = new BattleStatisticsContainer(_sharedLogicCore.Context.StyleModule.CurrentStyleDef, _sharedTime.GetNowDateTime());

            if (CurrentGameMode == GameMode.Campaign)
            {
                _fencingStats.LogFightTimer(true);
            }

            // First throws if CurrentLevelId has no matching level def.
            _fencingStats.LogStartFight(CurrentGameMode,
                _sharedLogicCore.Defs.LevelDefs.First(x => x.Id == CurrentLevelId));
        }

        /// <summary>
        /// Same sequence as StartBattle, but it does not call LogStartFight.
        /// </summary>
        public void StartPvpBattle(PvpOpponentType opponentType)
        {
            if (Input.GetKey(KeyCode.LeftShift))
            {
                BattleMode = S.CampaignEventType.CampaignEventTypeDebug;
            }

            MasterAudio.FadeSoundGroupToVolume("MainMenuAmbient", 0f, 0.3f, () =>
            {
                MasterAudio.StopAllOfSound("MainMenuAmbient");
            });

            if (CommonUtils.HasLoadingScreen(BattleMode))
            {
                MasterAudio.PlaySound("FightButton");
            }

            LoadScene(CurrentLevel.Def.UnityScene, () =>
            {
                if (!CommonUtils.HasLoadingScreen(BattleMode))
                {
                    _gui.Close<AppLoadingScreen>();
                }
                
                _cityGrid.SetVisible(false, false);

                _gui.Hide<PlayerStatsScreen>();
                ToBattle();

                _playerInputScreen = _gui.Show<BattleInputContainerScreen>(DraviBex.UI.GuiScreenType.Exclusive);
                _playerInputScreen.SetSuspend(true);

                _gui.Hide<TutorialLoadingScreen>();
            }, CommonUtils.HasLoadingScreen(BattleMode));

            if (CurrentLevel.CurrentLevel == 2)
                _fencingStats.LogStartSecondFight();

            BattleStatisticsContainer = new BattleStatisticsContainer(_sharedLogicCore.Context.StyleModule.CurrentStyleDef, _sharedTime.GetNowDateTime());

            if (CurrentGameMode == GameMode.Campaign)
            {
                _fencingStats.LogFightTimer(true);
            }
        }

        /// <summary>
        /// TryCustomization, MultiStage and Regular all use StandardRound. An unlisted mode throws
        /// before OnRoundFinished is subscribed, leaving _roundLogic unchanged.
        /// </summary>
        void InitRoundLogic()
        {
            switch (BattleMode)
            {
                case S.CampaignEventType.CampaignEventTypeTryCustomization:
                case S.CampaignEventType.CampaignEventTypeMultiStage:
                    _roundLogic = new StandardRound(BattleMode);
                    break;
                case S.CampaignEventType.CampaignEventTypeSabre:
                    _roundLogic = new SabreRound(BattleMode);
                    break;
                case S.CampaignEventType.CampaignEventTypeOneTouch:
                    _roundLogic = new OneTouchRound(BattleMode);
                    break;
                case S.CampaignEventType.CampaignEventTypeNonStop:
                    _roundLogic = new NonStopRound(BattleMode);
                    break;
                case S.CampaignEventType.CampaignEventTypeInfiniteHits:
                    _roundLogic = new InfiniteHitsRound(BattleMode);
                    break;
                case S.CampaignEventType.CampaignEventTypeSlideTap:
                    _roundLogic = new SlideTapRound(BattleMode);
                    break;
                case S.CampaignEventType.CampaignEventTypeDebug:
                    _roundLogic = new DebugNoOpponentRound(BattleMode);
                    break;
                case S.CampaignEventType.CampaignEventTypeTutorialDoublet:
                    _roundLogic = new TutorialRoundDoublet(BattleMode);
                    break;
                case S.CampaignEventType.CampaignEventTypeTutorialFeint:
                    _roundLogic = new TutorialRoundFeint(BattleMode);
                    break;
                case S.CampaignEventType.CampaignEventTypeTutorialVolt:
                    _roundLogic = new TutorialRoundVolt(BattleMode);
                    break;
                case S.CampaignEventType.CampaignEventTypeTutorialCounterTemp:
                    _roundLogic = new TutorialRoundCounterTemp(BattleMode);
                    break;
                case S.CampaignEventType.CampaignEventTypeTutorialRiposte:
                    _roundLogic = new TutorialRoundRiposte(BattleMode);
                    break;
                case S.CampaignEventType.CampaignEventTypeTutorialBeat:
                    _roundLogic = new TutorialRoundBeat(BattleMode);
                    break;
                case S.CampaignEventType.CampaignEventTypeTutorialBasics:
                    _roundLogic = new TutorialRoundFightBasics(BattleMode);
                    break;
                case S.CampaignEventType.CampaignEventTypeTutorialIntro:
                    _roundLogic = new TutorialRoundIntro(BattleMode);
                    break;
                case S.CampaignEventType.CampaignEventTypeTutorialFirstBattle:
                    _roundLogic = new FirstBattleRound(BattleMode);
                    break;
                case S.CampaignEventType.CampaignEventTypeRegular:
                    _roundLogic = new StandardRound(BattleMode);
                    break;
                case S.CampaignEventType.CampaignEventTypeTutorialJab:
                    _roundLogic = new TutorialRoundJab(BattleMode);
                    break;
                case S.CampaignEventType.CampaignEventTypeTutorialLunge:
                    _roundLogic = new TutorialRoundLunge(BattleMode);
                    break;
                case S.CampaignEventType.CampaignEventTypeTutorialParry:
                    _roundLogic = new TutorialRoundParry(BattleMode);
                    break;
                case S.CampaignEventType.CampaignEventTypeTutorialFocus:
                    _roundLogic = new TutorialRoundFocus(BattleMode);
                    break;
                case S.CampaignEventType.CampaignEventTypeDuel:
                    _roundLogic = new DuelRound(BattleMode);
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            RoundLogic.OnRoundFinished += OnRoundFinished;
        }

        /// <summary>
        /// Loads the training hall with the loading screen on, then raises ToTraining followed by
        /// ToMainMenu.
        /// </summary>
        public void StartTraining()
        {
            LoadScene("TrainingHall_01", () =>
            {
                ToTraining();
                ToMainMenu();
            }, true);
        }

        private void OnDestroy()
        {
            BattleEventsLog.Dump();
        }

        private void Update()
        {
            FrameCount++;
        }

        /// <summary>
        /// DoRestartLevel is subscribed before the fade starts, so the restart happens once the
        /// screen has faded in. PvE levels get an extra level-based start log. The result is always
        /// true.
        /// </summary>
        public bool RestartLevel()
        {
            _fadeEffect.OnFadeComplete += DoRestartLevel;
            _fadeEffect.FadeIn(0.5f, 0);

            if (IsPve)
            {
                _fencingStats.LogStartFight(CurrentLevel);
            }
            
            _fencingStats.LogStartFight(CurrentGameMode,
                _sharedLogicCore.Defs.LevelDefs.First(x => x.Id == CurrentLevelId));
            
            return true;
        }

        /// <summary>
        /// A one-shot handler. CleanUp disposes the round logic but leaves the scene loaded, so
        /// RestartBattle can replay in the same arena. Input is refreshed on the screen kept from
        /// the first attempt.
        /// </summary>
        private void DoRestartLevel()
        {
            _fadeEffect.OnFadeComplete -= DoRestartLevel;
            _fadeEffect.FadeOut(0.5f, 0);
            CleanUp();
            RestartBattle();
            _playerInputScreen.InputScreen.UpdateInput();
        }

        /// <summary>
        /// Marks the same intro flag that ShowMainMenu checks, so later launches go to the menu
        /// instead of the tutorial fight.
        /// </summary>
        public void SetFirstBattleTutorialDone()
        {
            OnFirstBattleTutorialDone();
            _commandProcessor.ExecuteCommand(new S.CommandTutorInfoPassed { Flag = S.TutorialFlags.IntroSequenceShow });

            _gui.Show<MainMenuScreen>(DraviBex.UI.GuiScreenType.Screen);
            _gui.Hide<MainMenuScreen>();
            _gui.Show<CampaignMMXScreen>(DraviBex.UI.GuiScreenType.Screen);
        }

        /// <summary>
        /// Unity passes true when the app is suspended and false on resume. On resume during a
        /// non-PvP fight that is not already paused, the game pauses and shows the pause popup.
        /// </summary>
        void OnApplicationPause(bool pauseStatus)
        {
            if (pauseStatus)
                return;

            if (IsInFight && !_gamePause.IsPaused && !IsInPVPFight)
            {
                _gamePause.TogglePause();
                _gui.Show<GamePauseScreen>(DraviBex.UI.GuiScreenType.Popup);
            }
        }
    }
}
