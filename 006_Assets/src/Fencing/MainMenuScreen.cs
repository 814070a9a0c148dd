/*
 * Runs the main menu screen. Awake fills the injected fields from the container, makes this object
 * the Model of the sibling MainMenuContext, hooks the tower events and registers a lazy update.
 * After that the screen mostly copies values from the shared logic context (campaign, league,
 * tower, daily quest, club, shop, styles, cards) into that view model. Refreshes happen on the
 * Shown screen event, on lazy update ticks, on tower events and every five seconds from a polling
 * coroutine. Handlers marked BindableMethod either switch screens and log the move, or send
 * commands through the command processor, and later refreshes read the state those commands
 * change.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using FacebookIntegration;
using JetBrains.Annotations;
using Fencing.ActionService;
using DraviBex.ClientConfig;
using DraviBex.Localization;
using DraviBex.NotificationSystem;
using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Defs;
using DraviBex.SharedLogic.Modules;
using DraviBex.SharedLogic.Utils;
using DraviBex.SharedLogicBase;
using DraviBex.SharedLogicClient;
using DraviBex.UI;
using DraviBex.Utils;
using S;
using UnityDI;
using UnityEngine;
using Object = UnityEngine.Object;
using DraviBex.ServerClientUtils;

namespace Fencing
{
    /// <summary>
    /// Awake fetches the MainMenuContext and uses it as the view model for every UI value set
    /// below.
    /// </summary>
    [RequireComponent(typeof(MainMenuContext), typeof(PlayerStatsSpawner))]
    public class MainMenuScreen : AnimatedGuiScreen, IScreen
    {
#region Dependencies

        /// <summary>
        /// Fields marked Dependency stay null until ContainerHolder.Container.BuildUp runs in
        /// Awake, so no member may use them earlier.
        /// </summary>
        [Dependency] private Money _money;
        [Dependency("Player")] private Player _player;
        /// <summary>
        /// Start hides the opponent's customization object, and ToggleAI cycles this opponent's
        /// BrainMode.
        /// </summary>
        [Dependency("Opponent")] private AISportsman _opponent;
        [Dependency] private GameBBMediator _gameBbMediator;
        [Dependency] private TrainingBBMediator _trainingBbMediator;
        [Dependency] private CommandProcessor _commandProcessor;
        [Dependency] private Config _config;
        [Dependency] private RequestQueue _requestQueue;
        [Dependency] private SportsmenRoom _sportsmenRoom;
        [Dependency] private CityGrid _cityGrid;
        [Dependency] private Definitions _defs;
        [Dependency] private SharedLogicCore _sharedLogicCore;
        [Dependency] private FencingNotificationManager _fencingNotificationManager;
        [Dependency] private FacebookLogin _facebookLogin;
        [Dependency] private Gui _gui;
        [Dependency] private TutorialInfoDispatcher _tutorialInfoDispatcher;
        [Dependency] private NetworkState _networkState;
        [Dependency] private IFencingStats _fencingStats;
        [Dependency] private SharedTime _sharedTime;
        [Dependency] private MkTowerService _mkService;
        [Dependency] private LocalizationData _localization;
        [Dependency] private UpdateProvider _updateProvider;
        [Dependency] private ActionQueueService _actionQueueService;
        [Dependency] private PushNotificationsTracker _pushNotifications;

        #endregion

#region Private Fields

        /// <summary>
        /// Cached from the shared logic context in Awake. It is read in Start, in the tutorial
        /// checks and in ToCampaign.
        /// </summary>
        private TutorialModule _tutorialModule;
        /// <summary>
        /// Found under the sportsmen room's preview room. OnEnable turns this component off each
        /// time the menu is enabled.
        /// </summary>
        private ObjectPreview _playerObjectPreview;
        private MainMenuContext _viewModel;
        /// <summary>
        /// Running counter for AchievementTest. It is never reset, and the modulo there keeps the
        /// index in range.
        /// </summary>
        private int _achievementIndex;

        /// <summary>
        /// Localization keys shared by ShowTowerInfo and ShowLockInfo, which show the same coach
        /// hint.
        /// </summary>
        private const string ScreenLockCaption = "locked_menu_caption";
        private const string ScreenLockMessage = "screen_lock_hint";

#endregion

#region Properties

        /// <summary>
        /// Write-only and forwarded straight to the view model, so it must not be set before Awake
        /// has assigned _viewModel.
        /// </summary>
        public bool DuelTutorial
        {
            set => _viewModel.DuelTutorial = value;
        }

#endregion

#region Methods

        [UsedImplicitly]
        private void Awake()
        {
            // Must come first, because every Dependency field used below is null until the
            // container builds this object up.
            ContainerHolder.Container.BuildUp(this);

            _viewModel = GetComponent<MainMenuContext>();
            // Gives the view model a back reference to this screen, which owns the BindableMethod
            // handlers.
            _viewModel.Model = this;
            // Both the tower service event and the tower module's TowerCompleted event refresh the
            // tower progress. OnDestroy removes the TowerCompleted handler.
            _mkService.EventDataRecived += UpdateMkTowerProgress;
            _sharedLogicCore.Context.MkTowerModule.TowerCompleted += UpdateMkTowerProgress;
            _playerObjectPreview = _sportsmenRoom.PreviewRoom.GetComponentInChildren<ObjectPreview>();
            _tutorialModule = _sharedLogicCore.Context.TutorialModule;
            // Registered together with this game object and removed in OnDestroy. Each tick
            // rechecks the shop card badge.
            _updateProvider.LazyUpdate.Add(LazyUpdate, gameObject);
        }

        protected override void Start()
        {
            base.Start();

            // Registration wins: a player with no name gets the registration screen, and the
            // gender dialog is then skipped in this Start. The gender dialog is offered only once
            // a name exists and the gender is still Undefined.
            if (string.IsNullOrEmpty(_sharedLogicCore.Context.PlayerIdentity.PlayerName))
            {
                Gui.Show<RegistrationScreen>();
            }
            else if (_sharedLogicCore.Context.Queries.Gender == PlayerChar.Undefined)
            {
                GenderSelectionDialog();
            }

            // Moves the opponent's customization object, and everything under it, to the layer
            // named Hidden.
            LayerUtils.ChangeLayersRecursively(_opponent.GetComponent<SportsmanCustomizationAI>().gameObject, "Hidden");
            // The AIState text is kept in step with BrainMode here and again in ToggleAI.
            _viewModel.AIState = _opponent.BrainMode.ToString();
            _viewModel.IsLeaderboardVisited = _tutorialModule.IsStepPassed(TutorialFlags.LeaderboardsTutor);
            _viewModel.IsEditor = Application.isEditor;
            _sharedLogicCore.Context.ItemCardModule.CalculateCardsEffects();
        }

        [UsedImplicitly]
        private void OnDestroy ()
        {
            _updateProvider.LazyUpdate.Remove(LazyUpdate);
            _sharedLogicCore.Context.MkTowerModule.TowerCompleted -= UpdateMkTowerProgress ;
        }

        [UsedImplicitly]
        private void OnEnable()
        {
            // Restores interactivity and jumps the animator to Show with a zero-length cross fade,
            // so the state switches immediately on every enable.
            CanvasGroup.interactable = true;
            Animator.CrossFade("Show", 0f);
            _playerObjectPreview.enabled = false;
            // OnlyPlayAvailable is cleared on every enable and also after Unlock.
            _viewModel.OnlyPlayAvailable = false;
            _viewModel.LoggedIn = FacebookWrapper.IsLoggedIn;
            // Login state and unused revenue are read again on each enable, because both can
            // change while the menu is disabled.
            _viewModel.RevenueUnused = _sharedLogicCore.Context.PlayerIdentity.GetUnusedRevenueCount();
        }

        /// <summary>
        /// Endless polling loop that runs until the game object is deactivated or destroyed. While
        /// server time is synced, it clones the club missions, sorts them by Id and wraps each in a
        /// ClubMissionModel; if any reports Finished, the mission badge is refreshed. The daily
        /// quest timer is refreshed on every pass whether or not time is synced, and then the loop
        /// waits five seconds.
        /// </summary>
        private IEnumerator IsMissionState()
        {
            while (true)
            {
                if (_sharedTime.ServerTimeSynced)
                {
                    var state = _sharedLogicCore.Context.ClubModule.GetMissionsClone().OrderBy(x => x.Id).ToList();
                    if (state.Select(t => new ClubMissionModel(t)).Any(model => model.ViewModel.Finished))
                    {
                        CheckCompletedMissions();
                    }
                }
                UpdateDailyQuestRefreshTime();
                yield return new WaitForSeconds(5);
            }
        }

        /// <summary>
        /// Holds the tutorial checks for a tenth of a second after Shown, then runs them once.
        /// </summary>
        private IEnumerator StartMetaTutorial()
        {
            yield return new WaitForSeconds(0.1f);
            TryToStartMetaTutorial();
        }

        private void SetGender(PlayerChar gender)
        {
            _player.SetGender(gender);
        }
     
        /// <summary>
        /// Static full local reset: it deletes all PlayerPrefs, deletes the saved state file and
        /// quits. ClearState reaches it on both the offline and the online path.
        /// </summary>
        private static void OnResetStateComplete()
        {
            PlayerPrefs.DeleteAll();
            File.Delete(TaskInitPlayerState.SavePath);
            Application.Quit();
        }

        /// <summary>
        /// Builds a fixed winning result: level "ladder1_group", one hit each for player and
        /// opponent, one opponent point and no blocks. It sends that result inside a
        /// CommandUnlockAll with 100000 in-game currency, 99 real currency and unlockAll set to
        /// true.
        /// </summary>
        private void Unlock()
        {
            var resultArgs = new CommandPvpProcessResults
            {
                Result = EloRatingGameResult.GameResultWin,
                CurrentLevel = "ladder1_group",
                PlayerHits = 1,
                OpponentPoints = 1,
                OpponentHits = 1,
                Blocks = 0,
            };
            _commandProcessor.ExecuteCommand(new CommandUnlockAll
                                             {
                                                 CommandPvpProcessResults = resultArgs,
                                                 ingameAmount             = 100000,
                                                 realAmount               = 99,
                                                 unlockAll                = true,
                                             });
            _viewModel.OnlyPlayAvailable = false;
        }

        public void OnScreenEvent(ScreenEvent evt)
        {
            // Only Shown does any work; the other events have empty cases.
            switch (evt)
            {
                case ScreenEvent.Shown:
                    // The coroutine runs only up to its first wait now. All refreshes below
                    // therefore finish in this frame, before TryToStartMetaTutorial runs 0.1 s
                    // later.
                    StartCoroutine(StartMetaTutorial());
                    _player.Customization.UpdateView();
                    UpdateLockers();
                    UpdateCurrentLevel();

                    UpdateNotify();
                    UpdateLeagueData();
                    UpdateMkTowerProgress();
                    // Each Shown event starts another polling coroutine.
                    StartCoroutine(IsMissionState());
                    
                    // Queued notifications are shown after the badges and progress values above
                    // have been updated.
                    _fencingNotificationManager.ShowNotifications();
                    UpdateDailyQuestProgress();
                    break;
                case ScreenEvent.Hidden:
                    break;
                case ScreenEvent.Hide:
                    break;
                case ScreenEvent.DISPOSED:
                    break;
                case ScreenEvent.RETURNING_TO_SCREEN:
                    break;
            }
        }

        /// <summary>
        /// The bar shows the next tower event rather than the wins: TotalWins + 1, clamped to
        /// 1..12. For example, 0 wins gives 1/12 (about 0.083), 5 wins gives 6/12 (0.5), and 11 or
        /// more wins give 12/12 (1.0). The method takes no arguments so it can serve as the handler
        /// for both tower events.
        /// </summary>
        private void UpdateMkTowerProgress()
        {
            var completedEventCount = LordaraMathf.Clamp(_sharedLogicCore.Context.MkTowerModule.TotalWins + 1, 1, 12);
            // Equals the clamp's upper bound above, so the two must change together.
            var totalEventCount = 12;
            _viewModel.CurrentTowerProgress = (float) completedEventCount / (float) totalEventCount;
            _viewModel.CurrentTowerProgressString = string.Format("{0}/{1}", completedEventCount, totalEventCount);
        }

        /// <summary>
        /// Counts the current tier's levels with a nonzero Level that are in the ladder or the
        /// events section, and how many of those are Passed. The current tier number goes to the
        /// view model separately.
        /// </summary>
        private void UpdateCurrentLevel()
        {
            var totalEventCount = 0;
            var passedEventCount = 0;
            var currentTier = _sharedLogicCore.Context.CampaignModule.GetCurrentTierDef();
            
            // The predicate accepts every level state. Inside, levels with no def, levels from
            // another tier and Level 0 entries return early.
            _sharedLogicCore.Context.CampaignModule.ExecuteForEachLevelState(state => true, state =>
            {
                _sharedLogicCore.Defs.LevelDefsById.TryGetValue(state.Id, out var levelDef);
                // When no def is found, levelDef?.Tier is null and compares unequal to a non-null
                // current tier. The lambda then returns before levelDef.Level is read.
                if (levelDef?.Tier != currentTier.Tier)
                {
                    return;
                }
                if (levelDef.Level == 0)
                {
                    return;
                }

                var isCastle = levelDef.CampaignSection == CampaignSection.CampaignSectionLadder;
                var isCity = levelDef.CampaignSection == CampaignSection.CampaignSectionEvents;
                if (isCastle || isCity)
                {
                    totalEventCount++;
                    if (state.EventState == EventState.Passed)
                    {
                        passedEventCount++;
                    }
                }
            }, true);

            _viewModel.CurrentLevel = _sharedLogicCore.Context.CampaignModule.GetCurrentTier();
            // Guards against division by zero: a tier with no counted events shows 0 and "0/0".
            // For example, 3 passed out of 8 gives 0.375 and "3/8".
            _viewModel.CurrentCityProgress = totalEventCount > 0 ? (float) passedEventCount / totalEventCount : 0f;
            _viewModel.CurrentCityProgressString = string.Format("{0}/{1}", passedEventCount, totalEventCount);
        }

        private void UpdateLeagueData()
        {
            var league = _sharedLogicCore.Context.LeaguesModule;
            // Shows "rating / next threshold", or only the rating once the last league is reached;
            // NextLeague is read only in the first case. For example, rating 1200 with the next
            // league at 1500 gives "1200 / 1500".
            _viewModel.LeagueProgressInfo = league.Rating + (league.IsLastLeagueAchieved ? string.Empty : string.Format(" / {0}", league.NextLeague.AchiveRating));

            var currentLeague = league.CurrentLeague;
            // With no current league the progress text is still set, but the image and name keep
            // their previous values.
            if (currentLeague is null)
            {
                return;
            }
            _viewModel.LeagueImage = currentLeague.Image;
            _viewModel.LeagueName = currentLeague.Name;
        }

        /// <summary>
        /// Recomputes every main menu badge flag in one go. It is called on each Shown event.
        /// </summary>
        private void UpdateNotify()
        {
            CheckCompletedMissions();
            UpdateIndicators();
            CheckAchievements();
            CheckTowerTokens();
            CheckStyleGroupItems();
            CheckHasNewCustomization();
            CheckNewCardsInShop();
        }

        /// <summary>
        /// Only the shop card badge is refreshed on each lazy tick; the other badges wait for the
        /// next Shown event or for the mission poll.
        /// </summary>
        private void LazyUpdate()
        {
            CheckNewCardsInShop();
        }

        private void CheckNewCardsInShop()
        {
            // Passes false to GetNowDateTime here, while the energy and daily quest checks pass
            // true.
            _viewModel.IsNewCards = _sharedLogicCore.Context.ShopCardsModule.IsNewCards(_sharedTime.GetNowDateTime(false));
        }

        private void CheckAchievements()
        {
            _viewModel.IsNewAchievements = _sharedLogicCore.Context.QuestModule.HasUnusedAchievements;
        }

        private void CheckTowerTokens()
        {
            // The badge lights only when energy is full now and some energy has been spent, so a
            // player who never spent any sees no badge.
            _viewModel.IsTockensRefilled = _sharedLogicCore.Context.EnergyModule.IsFullEnergy(_sharedTime.GetNowDateTime(true)) && _sharedLogicCore.Context.EnergyModule.HasSpentEnergy;
        }

        private void CheckCompletedMissions()
        {
            // The badge also lights while the club screen has never been marked spotted, so a
            // first-time player sees it before any mission ends.
            _viewModel.IsMissionEnded = _sharedLogicCore.Context.ClubModule.HaveAnyCompletedMissions || !_sharedLogicCore.Context.PlayerIdentity.IsItemSpotted(nameof(ClubScreen));
        }

        private void UpdateIndicators()
        {
            // Inverted flag: IsPvpVisited is true while "PvpScreen" has not yet been spotted.
            _viewModel.IsPvpVisited = !_sharedLogicCore.Context.PlayerIdentity.IsItemSpotted("PvpScreen");
        }

        /// <summary>
        /// Sets the new-styles badge when any defined style other than "classic" is unlocked and
        /// not yet spotted, and stops at the first one found.
        /// </summary>
        private void CheckStyleGroupItems()
        {
            var isNewStylesAvialable = false;
            var stateStyles = _sharedLogicCore.Context.StyleModule.GetStateStyles;
            foreach (var style in _defs.Styles)
            {
                if (style.Id == "classic")
                {
                    continue;
                }
                // Every defined style except "classic" needs a matching entry in the state styles,
                // because First throws when none matches.
                if (!_sharedLogicCore.Context.PlayerIdentity.IsItemSpotted(style.Id) && stateStyles.First(x => x.Id == style.Id).StateStyle == ItemStyleState.Unlock)
                {
                    isNewStylesAvialable = true;
                    break;
                }
            }
            _viewModel.IsNewStyles = isNewStylesAvialable;
        }

        private void CheckHasNewCustomization()
        {
            var slotsState = _sharedLogicCore.Context.ItemCardModule.SlotStates;
            // True when any item card slot is flagged new.
            _viewModel.IsNewBetterCard = slotsState.Any(x => x.IsNew);
        }

        /// <summary>
        /// Sends the first-duel message event at most once: only when rating is above zero and the
        /// event has not been received, and the command records it as received. The code then
        /// branches on the concentration tutorial state, and any other state runs neither branch.
        /// Finally the lockers are refreshed and the action queue is started.
        /// </summary>
        public void TryToStartMetaTutorial()
        {
            if (!_sharedLogicCore.Context.CampaignModule.IsMessageEventReceived("duel_first_battle_message") && _sharedLogicCore.Context.LeaguesModule.Rating > 0)
            {
                _commandProcessor.ExecuteCommand(new CommandMessageEventReceived
                {
                    MessageEventId = "duel_first_battle_message"
                });
                
                _fencingNotificationManager.AddNotification(new MessageEventMainMenuNotification("duel_first_battle_message"));
                _fencingNotificationManager.ShowNotifications();
            }
            
            switch (_tutorialModule.ConcentrationTutorialState)
            {
                case ConcentrationTutorialPassedState.Passed_:
                    OldPlayerMetaTutorialStart();
                    break;
                case ConcentrationTutorialPassedState.NotPassed_:
                    CydaRioerMetaTutorialStart();
                    break;
            }
            // Runs after the tutorial commands above, so the lockers reflect any state those
            // commands changed.
            UpdateLockers();
            // On the old-player path the queue was cleared and refilled first, so this
            // NotificationAction runs after the actions queued there.
            _actionQueueService.AddAction(new NotificationAction());
            _actionQueueService.StartActions();
        }

        public void CydaRioerMetaTutorialStart()
        {
            // The second tutorial needs PVEFirstWin_ passed, PackageFreeGetted_ not passed, and
            // "tutorial_old_players_2_1" not yet received. Sending that message event below makes
            // the package question a one-time offer.
            var isNeedToStartCydaRioerSecondTutorial = _sharedLogicCore.Context.TutorialModule.IsMetaTutorialStepPassed(MetaTutorialCydaRioersFlags.PVEFirstWin_) && !_sharedLogicCore.Context.TutorialModule.IsMetaTutorialStepPassed(MetaTutorialCydaRioersFlags.PackageFreeGetted_) && !_sharedLogicCore.Context.CampaignModule.IsMessageEventReceived("tutorial_old_players_2_1");
            if (isNeedToStartCydaRioerSecondTutorial)
            {
                _commandProcessor.ExecuteCommand(new CommandMessageEventReceived
                {
                    MessageEventId = "tutorial_old_players_2_1"
                });
                
                _fencingNotificationManager.AddNotification(new CoachTutorialPackageQuestion(CoachQestionType.TutorialPackage));
            }
            // The common actions run whether or not the package question was queued.
            CommonTutorialActions();
        }

        private void CommonTutorialActions()
        {
            CampaignTutorialUtils.CommonTutorialActions(_sharedLogicCore, _commandProcessor, _fencingNotificationManager);
        }

        public void OldPlayerMetaTutorialStart()
        {
            // Applies only when FirstGameEnter__ is passed and MainMenuFirstEnter__ is not. The
            // queued action sets MainMenuFirstEnter__, so this block cannot fire again after that
            // action has run.
            var isNeedToStartOldPlayerTutorial = _tutorialModule.IsMetaTutorialStepPassed(MetaTutorialOldPlayersFlags.FirstGameEnter__) 
                                                 && !_tutorialModule.IsMetaTutorialStepPassed(MetaTutorialOldPlayersFlags.MainMenuFirstEnter__);
            if (isNeedToStartOldPlayerTutorial)
            {
                var evt = _sharedLogicCore.Defs.MessageEventsById["tutorial_old_players_1"];
                _fencingNotificationManager.AddNotification(new MessageBoxNotification(evt.CaptionId, evt.DescriptionId, null, null, MessageEventSenderType.Trainer));
                
                // Clearing the queue drops pending actions so the trainer message comes first.
                // After it, the custom action grants compensation, marks the step passed and runs
                // the common actions. None of this runs until TryToStartMetaTutorial calls
                // StartActions.
                _actionQueueService.ClearActions();
                _actionQueueService.AddAction(new NotificationAction());
                _actionQueueService.AddAction(new CustomAction(() =>
                                                               {
                                                                   _commandProcessor.ExecuteCommand(new CommandGiveCompensation());
                                                                   _commandProcessor.ExecuteCommand(new CommandSetOldPlayerMetaTutorialStepPassed
                                                                                                    {
                                                                                                        flag = MetaTutorialOldPlayersFlags.MainMenuFirstEnter__,
                                                                                                    });
                                                                   CommonTutorialActions();
                                                               }));
                
                _fencingStats.LogGoToMenuByTutorial();
            }
        }

        /// <summary>
        /// Each locker is rebuilt from its key on every call. The daily quest reuses the duel lock
        /// view model, so it shows the same lock state as the duel.
        /// </summary>
        private void UpdateLockers()
        {
            var pvpLocker = new LockerModel("duel_lock");
            _viewModel.PvpLocker = pvpLocker.ViewModel;

            var towerLocker = new LockerModel("tower_lock");
            _viewModel.TowerLocker = towerLocker.ViewModel;

            var customizationLocker = new LockerModel("customizationlocker");
            _viewModel.CustomizationLocker = customizationLocker.ViewModel;

            var clubLocker = new LockerModel("club_lock");
            _viewModel.ClubLocker = clubLocker.ViewModel;

            var shopLocker = new LockerModel("shop_buttons_lock");
            _viewModel.ShopButtonsLocker = shopLocker.ViewModel;

            _viewModel.DailyQuest.Locker = pvpLocker.ViewModel;
		}

        /// <summary>
        /// Passed as both the success and the failure callback. It therefore reads the real login
        /// state rather than assuming success, and it always clears the logging-in flag.
        /// </summary>
        private void FacebookLoginResult()
        {
            _viewModel.LoggedIn = FacebookWrapper.IsLoggedIn;
            _viewModel.IsLoggingInFB = false;
        }

        /// <summary>
        /// The value is the time remaining until the refresh. The quest is active once that time is
        /// zero or negative, and the timer text is updated only while time remains, so it keeps its
        /// last text afterwards. For example, two hours left gives IsActive false and a new timer
        /// string.
        /// </summary>
        private void UpdateDailyQuestRefreshTime()
        {
            var sinceRefresh = _sharedLogicCore.Context.DailyQuestModule.TimeSpanTillDailyQuestRefresh(_sharedTime.GetNowDateTime(true));
            _viewModel.DailyQuest.IsActive = sinceRefresh <= TimeSpan.Zero;
            if (sinceRefresh > TimeSpan.Zero)
            {
                _viewModel.DailyQuest.EndTimer = TimeSpanUtils.ToDaysPrettyString(sinceRefresh, _localization.GetTimerContainer());
            }
        }

        private void UpdateDailyQuestProgress()
        {
            _viewModel.DailyQuest.IsRewardAvailable = _sharedLogicCore.Context.DailyQuestModule.CanClaimReward();
            _viewModel.DailyQuest.Progress = _sharedLogicCore.Context.DailyQuestModule.DailyQuestProgress;
            _viewModel.DailyQuest.SliderProgress = _sharedLogicCore.Context.DailyQuestModule.SliderProgress;
        }

        #region Public API

        [BindableMethod]
        public void GenderSelectionDialog()
        {
            // The first button sets Man and the second sets Woman. No callback is passed in the
            // later null slot.
            MessageBoxScreen.Show("choose_gender_caption", string.Empty, "reg_male", "reg_female", () => { SetGender(PlayerChar.Man); }, () => { SetGender(PlayerChar.Woman); }, null, "CharacterMessageBox");
        }

        [BindableMethod]
        public void ToCampaign()
        {
            var tutorial = _tutorialModule;
            // Marks CampaignMMXFirstEnter_ once, and only after MainMenuFirstEnter_ has passed.
            // The screen log and the switch happen in every case.
            if (tutorial.IsMetaTutorialStepPassed(MetaTutorialCydaRioersFlags.MainMenuFirstEnter_) && !tutorial.IsMetaTutorialStepPassed(MetaTutorialCydaRioersFlags.CampaignMMXFirstEnter_))
            {
                _commandProcessor.ExecuteCommand(new CommandSetCydaRioerMetaTutorialStepPassed
                                                 {
                                                     flag = MetaTutorialCydaRioersFlags.CampaignMMXFirstEnter_
                                                 });
                _fencingStats.LogGoToCampaignByTutorial();
            }
            _fencingStats.LogGoToScreen(GoToScreenId.MainMenuToCampaign);
            this.SwitchToScreen<CampaignMMXScreen>(true, 0.3f);
        }

        [BindableMethod]
        public void Customization()
        {
            this.SwitchToScreen<CustomizationScreen>(false, 0.1f);
            _fencingStats.LogTransitionInEquipment(Transition.OfMainMenu);
            _fencingStats.LogGoToScreen(GoToScreenId.MainMenuToEquipments);
        }

        [BindableMethod]
        public void SetupRepertuar()
        {
            this.SwitchToScreen<StylesGroupsScreen>(true, 0.3f);
            _fencingStats.LogTransitionInStyle(Transition.OfMainMenu);
        }

        [BindableMethod]
        public void ShowFriendsScreen()
        {
            // Sends the visited command only the first time the club is opened.
            if (!_sharedLogicCore.Context.PlayerIdentity.IsMenuVisited("Club"))
            {
                _commandProcessor.ExecuteCommand(new CommandSetMenuVisited
                                                 {
                                                     MenuId = "Club"
                                                 });
            }

            ClubScreen.Show();
        }

        [BindableMethod]
        public void LeaderboardScreen()
        {
            _viewModel.IsLeaderboardVisited = true;
            var gui = _gui.Get<LeaderboardScreen>();
            // Switches unless the leaderboard screen already exists, is active and the tower has
            // ended. The log call runs either way.
            if (gui == null || !gui.gameObject.activeSelf || !_mkService.IsMkTowerEnd)
            {
                this.SwitchToScreen<LeaderboardScreen>(true, 0.3f);
            }
            _fencingStats.LogGoToScreen(GoToScreenId.MainMenuToTower);
        }

        [BindableMethod]
        public void ToggleDebugMode()
        {
            _viewModel.IsDebugMode = !_viewModel.IsDebugMode;
        }

        [BindableMethod]
        public void ToDebugTraining()
        {
            _trainingBbMediator.SetTrainDebug();
            _gameBbMediator.StartTraining();
        }

        [BindableMethod]
        public void ChangeCharacter()
        {
            _gui.Show<ChangeCharacterScreen>();
        }

        [BindableMethod]
        public void ClearState()
        {
            // Logs out first, then resets. Offline it resets at once; online it waits for the
            // reply to the reset request, and the callback ignores the response contents.
            _facebookLogin.FBLogout();
            if (_networkState.OfflineMode)
            {
                OnResetStateComplete();
            }
            else
            {
                _requestQueue.SendRequest(new Request{ ResetRequest = new ResetRequest()}, (response, container) =>
                {
                    OnResetStateComplete();
                });
            }
        }

        [BindableMethod]
        public void ShowTowerInfo()
        {
            MessageBoxScreen.ShowCoachHit(ScreenLockCaption, ScreenLockMessage, () => { }, "MessageBoxEventScreen");
        }

        [BindableMethod]
        public void ShowLockInfo()
        {
            MessageBoxScreen.ShowCoachHit(ScreenLockCaption, ScreenLockMessage, () => { }, "MessageBoxEventScreen");
        }

        [BindableMethod]
        public void RateThisApp()
        {
            _fencingNotificationManager.AddNotification(new RatingNotification());
        }

        [BindableMethod]
        public void AchievementTest()
        {
            var achievementsHolder = ContainerHolder.Container.Resolve<AchievementsHolder>();
            var achievements = _defs.Quests.Where(x => x.QuestClass == QuestClass.Achievement).ToList();
            // The post-increment plus modulo cycles through the list: with 3 achievements, the
            // calls report indices 0, 1, 2, 0 and so on. The list needs at least one achievement
            // quest, because modulo by zero throws.
            var achievement = achievements[_achievementIndex++ % achievements.Count];
            achievementsHolder.ReportProgress(achievement.GooglePlayId, 100);
        }

        [BindableMethod]
        public void Duel()
        {
            // Does nothing until server time is synced, and gives no feedback in that case.
            if (!_sharedTime.ServerTimeSynced)
            {
                return;
            }
            this.SwitchToScreen<DuelScreen>(false, 0.1f);
            // The duel tutorial flag is cleared once the duel screen has been opened.
            if (_viewModel.DuelTutorial)
            {
                _viewModel.DuelTutorial = false;
            }
            _fencingStats.LogGoToScreen(GoToScreenId.MainMenuToDuel);
        }

        [BindableMethod]
        public void AchievementScreen()
        {
            Social.ShowAchievementsUI();
        }

        [BindableMethod]
        public void GetSomePocketMoney()
        {
            // Sends two purchase commands in a row, each with a fixed packet id.
            _commandProcessor.ExecuteCommand(new CommandBuyMoney
                                             {
                                                 PacketId = "ru.mail.ios.fencing.test_ingame_3"
                                             });
            _commandProcessor.ExecuteCommand(new CommandBuyMoney
                                             {
                                                 PacketId = "ru.mail.ios.fencing.test_real_3"
                                             });
        }

        [BindableMethod]
        public void StartTutorialFightBasics()
        {
            _gameBbMediator.StartMoveTutorial("tutorial_riposte");
        }

        [BindableMethod]
        public void ToggleAI()
        {
            // Cycles BrainMode through its underlying int and wraps to 0 once the value reaches
            // the number of AIMode names. This relies on the enum values being 0..n-1 in order.
            // For example, with 3 modes the sequence is 0, 1, 2, 0.
            var modesCount = (int) _opponent.BrainMode;
            modesCount += 1;
            if (modesCount >= Enum.GetNames(typeof(AIMode)).Length)
            {
                modesCount = 0;
            }
            _opponent.BrainMode = (AIMode) modesCount;
            _viewModel.AIState = _opponent.BrainMode.ToString();
        }

        [BindableMethod]
        public void SetStyleClassic()
        {
            _commandProcessor.ExecuteCommand(new CommandSetStyle
                                             {
                                                 StyleId = "classic"
                                             });
        }

        [BindableMethod]
        public void SetStyleDevil()
        {
            _commandProcessor.ExecuteCommand(new CommandSetStyle
                                             {
                                                 StyleId = "attack"
                                             });
        }

        [BindableMethod]
        public void Settings()
        {
            _gui.Show<SettingsScreen>();
        }

        [BindableMethod]
        public void Achievements()
        {
            // Opens the profile screen on its achievements tab and sets NextScreen to match.
            // Repeated MainMenuScreen shortcuts are then trimmed from the stack.
            var gui = _gui.Show<ProfileTabsScreen>();
            gui.ShowAchievements();
            gui.NextScreen = TabState.Achievements;
            _fencingStats.LogGoToScreen(GoToScreenId.MainMenuToAchievement);
            _gui.ClearRepeatingShortcutsInStack(new []
            {
                nameof(MainMenuScreen),
            });
        }

        [BindableMethod]
        public void ChangeWeapon()
        {
            _gui.Show<ChangeWeaponScreen>();
        }

        [BindableMethod]
        public void TestCrashFeedback()
        {
            // Throws unconditionally whenever it is invoked.
            throw new Exception("Test exception from Renlavex");
        }

        [BindableMethod]
        public void ToDebugCampaign()
        {
            this.SwitchToScreen<CampaignMMXScreen>(true, 0.3f);
        }

        [BindableMethod]
        public void UnlockAll()
        {
            Unlock();
            // When UseLocalState is set the app quits; otherwise an error box asks the player to
            // restart.
            if (_config.UseLocalState)
            {
                Application.Quit();
            }
            else
            {
                MessageBoxScreen.ShowError("Restart App", "Restart app", null, null, null, null, null);
            }
        }

        [BindableMethod]
        public void ToggleDebugUI()
        {
            _config.IsDebugUI = !_config.IsDebugUI;
        }

        [BindableMethod]
        public void AddLevel()
        {
            // Same command type as Unlock, but with unlockAll false, no pvp results and expAmount
            // 0.
            _commandProcessor.ExecuteCommand(new CommandUnlockAll
            {
                CommandPvpProcessResults = null, 
                unlockAll = false, 
                ingameAmount = 100000, 
                realAmount = 99, 
                expAmount = 0, 
            });
        }

        [BindableMethod]
        public void UnlockCities()
        {
            _cityGrid.DebugNoMap = true;
        }

        [BindableMethod]
        public void ToClub()
        {
            Gui.Show<ClubScreen>();
            _fencingStats.LogGoToScreen(GoToScreenId.MainMenuToClub);
        }

        [BindableMethod]
        public void ToCards()
        {
            // Gets the existing BankScreen and sets this flag before Show, so the bank screen sees
            // it when it is displayed.
            _gui.Get<BankScreen>().AfterShowingSwithToCards = true;
            Gui.Show<BankScreen>();
            _fencingStats.LogGoToScreen(GoToScreenId.MainMenuToStoreCards);
        }

        [BindableMethod]
        public void GoToStyleGroupScreen()
        {
            // Shown with explicit flags, after which repeated MainMenuScreen and CampaignMMXScreen
            // shortcuts are trimmed from the stack.
            _gui.Show<StylesGroupsScreen>(GuiScreenType.Screen, false, true, true);
            _gui.ClearRepeatingShortcutsInStack(new []
            {
                nameof(MainMenuScreen),
                nameof(CampaignMMXScreen),
            });
            _fencingStats.LogGoToScreen(GoToScreenId.MainMenuToStyle);
            _fencingStats.LogTransitionInStyle(Transition.OfToolBar);
        }

        [BindableMethod]
        public void ToPackages()
        {
            Gui.Show<BankScreen>();
            _fencingStats.LogGoToScreen(GoToScreenId.MainMenuToStoreBoosterPackes);
        }

        [BindableMethod]
        public void ToMoney()
        {
            _gui.Get<BankScreen>().AfterShowingSwithToMoney = true;
            Gui.Show<BankScreen>();
            _fencingStats.LogGoToScreen(GoToScreenId.MainMenuToStoreCurrency);
        }

        [BindableMethod]
        public void FBLogin()
        {
            // Toggles login. When logged in it logs out and clears LoggedIn at once. Otherwise it
            // starts a login and marks it in progress until FacebookLoginResult clears the flag.
            if (FacebookWrapper.IsLoggedIn)
            {
                _facebookLogin.FBLogout();
                _viewModel.LoggedIn = false;
            }
            else
            {
                _facebookLogin.FBLogin(FacebookLoginResult, FacebookLoginResult);
                _viewModel.IsLoggingInFB = true;
            }
        }

        [BindableMethod]
        public void ClaimReward()
        {
            // Progress and timer refresh right after the claim instead of waiting for the
            // five-second poll. Any notifications the claim queued are then shown.
            _commandProcessor.ExecuteCommand(new CommandClaimDailyReward());
            UpdateDailyQuestProgress();
            UpdateDailyQuestRefreshTime();
            _fencingNotificationManager.ShowNotifications();
        }

        [BindableMethod]
        public void ToLeaguesScreen()
        {
            // The type argument here is LeaguesScreenViewModel, not a screen class.
            this.SwitchToScreen<LeaguesScreenViewModel>(true, 0.3f);
        }
        #endregion
#endregion
    }
}
