/*
 * Builds and keeps up the view model for one campaign event entry, and starts the fight for that
 * event. The constructor injects dependencies and creates the context. Initialize then fills it
 * from the level definition, revenue, AI settings, card drops, the opponent's card stats and a
 * power comparison with the player. StartFight and StartFightOnStage are the bound entry points:
 * they point the mediator at this level, set up both sportsmen and start the battle from a
 * coroutine. A self-removing OnFinishedBattle handler clears the Loading flag. CheckCheats can
 * skip the battle by sending a result command straight away.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using FacebookIntegration;
using DraviBex.ClientConfig;
using DraviBex.Localization;
using DraviBex.ObjectsPool;
using DraviBex.ServerClientUtils;
using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Defs;
using DraviBex.SharedLogic.Entity;
using DraviBex.SharedLogic.Modules;
using DraviBex.SharedLogic.Utils;
using DraviBex.SharedLogicClient;
using DraviBex.UI;
using S;
using BRITEVEX.Core;
using BRITEVEX.Core.Unity;
using UnityDI;
using Random = System.Random;

namespace Fencing
{
    public class CampaignMMXEventModel
    {
        /// <summary>
        /// Every [Dependency] field is null until BuildUp runs in the constructor, so no member may
        /// be used before construction finishes.
        /// </summary>
        [Dependency("Player")]
        private Player _player;

        [Dependency("Opponent")]
        private AISportsman _opponent;

        [Dependency]
        private AISettingsPresetHolder _presetHolder;

        [Dependency]
        private DefinitionsComponent _definitionsComponent;

        [Dependency]
        private SharedTime _sharedTime;

        [Dependency]
        private GameBBMediator _gameBbMediator;

        [Dependency]
        private SharedLogicCore _sharedLogicCore;

        [Dependency]
        private CommandProcessor _commandProcessor;

        [Dependency]
        private DraviBex.UI.Gui _gui;

        [Dependency]
        private FencingNotificationManager _notificationManager;

        [Dependency]
        private ActionService.ActionQueueService _actionQueueService;

        [Dependency]
        private FacebookLogin _facebookLogin;

        [Dependency]
        private FixtureListDataContainer _fixtureListDataContainer;

        [Dependency]
        private LocalizationData _localization;

        [Dependency]
        private IFencingStats _fencingStats;

        [Dependency]
        private Config _config;

        [Dependency]
        private CampaignMessagesManager _campaignMessagesManager;

        [Dependency]
        private GameSessionData _sessionData;

        [Dependency]
        private BlockerManager _blockerManager;

        /// <summary>
        /// Defaults to an empty lambda so callers can invoke it without a null check when nobody
        /// has subscribed.
        /// </summary>
        public Action<CampaignMMXEventContext> OnItemSelected = x => {};
        /// <summary>
        /// Invoked at the start of DoStartFight, one frame before the battle starts.
        /// </summary>
        public Action OnEventLoading = () => {};

        private CampaignMMXScreen _campaignMmxScreen;
        private TutorialModule _tutorialModule;
        private CampaignLevelState _state;
        /// <summary>
        /// Created once and never replaced; Initialize can run again and overwrite fields on this
        /// same instance, so anything bound to it keeps a valid reference.
        /// </summary>
        private readonly CampaignMMXEventContext _viewModel;

        public CampaignMMXEventModel(CampaignLevelState state, List<CampaignLevelState> levelStates, CampaignMMXTier tier)
        {
            // Must come first, because the next line reads _sharedLogicCore, which is only set by
            // injection.
            ContainerHolder.Container.BuildUp(this);
            _viewModel = new CampaignMMXEventContext(this);
            _tutorialModule = _sharedLogicCore.Context.TutorialModule;

            Initialize(state, levelStates, tier);
        }

        /// <summary>
        /// Compares the player's equipped cards and current style school against the opponent
        /// preset's cards (no style, plus the level's addition effects). Callers cast the result to
        /// int to build the key "opponent_relevant_difficult_N"; a result that casts to 2 gives
        /// "opponent_relevant_difficult_2".
        /// </summary>
        private SportsmanRelevantDifficult GetDifficult(CampaignLevelState state)
        {
            string customization = state.Def.OppCustomization;
            var cardsAI = _sharedLogicCore.Defs.ItemCardPresetsById[customization].GetCards(_sharedLogicCore);
            var styleSchoolType = _sharedLogicCore.Defs.StylesByGroupId[_sharedLogicCore.Context.StyleModule.CurrentStyleId].SchoolGroupId;
            var cardsPlayer = _sharedLogicCore.Context.ItemCardModule.EquippedCards;
            var additionEffects = CampaignLevelUtils.GetAdditionEffects(state.Def);
            return _sharedLogicCore.Context.SportsmansPowerCompareModule.CompareSportsman(cardsPlayer, styleSchoolType, null, cardsAI, StyleSchoolType.NoneStyle, additionEffects);
        }

        public CampaignMMXTier Tier { get; private set; }

        /// <summary>
        /// Read fresh from the campaign module on each access; it is independent of the Tier
        /// property set in Initialize.
        /// </summary>
        public S.CampaignTier CurrentTier => _sharedLogicCore.Context.CampaignModule.GetCurrentTierDef().Tier;

        /// <summary>
        /// Can be called again on an existing model to refresh it; _state and Tier must be assigned
        /// before the helper methods below run, because they read those fields.
        /// </summary>
        public void Initialize(CampaignLevelState state, List<CampaignLevelState> levelStates, CampaignMMXTier tier)
        {
            _campaignMmxScreen = _gui.Get<CampaignMMXScreen>();
            Tier = tier;
            _state = state;
            // FirstOrDefault gives null when no revenue matches; the error below is logged and
            // execution continues.
            RevenueDef revenueDef = _sharedLogicCore.Defs.Revenues.FirstOrDefault(x => x.Id == _state.Def.RevenueId);
            var skillValue = (int) GetDifficult(state);
            if (revenueDef == null)
            {
                UnityEngine.Debug.LogError("Can't find revenue with id " + _state.Def.RevenueId);
            }

            _viewModel.Id = state.Id;
            _viewModel.Name = state.Def.Name;
            _viewModel.EventName = _localization.Get(state.Def.EventName);
            _viewModel.Icon = state.Def.Icon;
            // Derived from the icon name, e.g. icon "cup_01" gives "cup_01_background".
            _viewModel.Background = $"{state.Def.Icon}_background";
            _viewModel.EventState = state.EventState;
            _viewModel.JustUnlocked = false;
            _viewModel.JustCompleted = false;

            // Runs after EventState is copied and _state is assigned, because it reads
            // _state.EventState.
            UpdateAvailabiltyStatus();

            AISettingsDef aiSettingsDef = _sharedLogicCore.Defs.AiSettingsDefs.Find(def => def.Id == state.Def.AiBehaviourPreset);
            StyleDef styleDef = _sharedLogicCore.Defs.StylesByGroupId[aiSettingsDef.IdStyle];
            _viewModel.OpponentStyleName = styleDef.Name;
            _viewModel.StyleIcon = styleDef.SchoolGroupId.ToString();
            // Cleared before adding so that a repeated Initialize replaces the slots instead of
            // appending to them.
            _viewModel.DropCardsSlots.Clear();
            _viewModel.DropCardsSlots.AddRange(LoadDropedCardViews(state));
            _viewModel.IsLadder = state.Def.CampaignSection == CampaignSection.CampaignSectionLadder;
            _viewModel.PrizeItemDesc = revenueDef.Description;
            _viewModel.PrizeItemIcon = revenueDef.Icon;
            _viewModel.Description = state.Def.Description;
            
            _viewModel.Step = state.Def.LadderStep;
            _viewModel.Stage = state.Def.Stage;
            _viewModel.EnergyCost = state.Def.EnergyCost;
            _viewModel.Skill = skillValue;
            // A raw localization key at this point; OnSelect replaces it with the localized text.
            _viewModel.SkillLocalized = "opponent_relevant_difficult_" + skillValue;
            _viewModel.PVP = state.Def.CampaignSection == CampaignSection.CampaignSectionPVP;

            // A non-empty OldId marks the level as new and drives the OldIcon lookup at the end of
            // this method.
            _viewModel.IsNew = !string.IsNullOrEmpty(state.Data.OldId);
            _viewModel.IsFirstTimeOpen = IsFirstTimeOpen();
            _viewModel.Loading = false;
            _viewModel.DisplayName = state.Def.DisplayName;

            // A ticket is shown only when the definition has one and the event is not yet passed.
            _viewModel.HasTicket = state.Def.HasTicket && !(state.EventState == EventState.Passed);
            _viewModel.IsBlocked = _sharedLogicCore.Context.LockerModule.IsBlocked(_viewModel.Id);

            // Blocker values are copied only for blocked events; otherwise the values from an
            // earlier Initialize stay as they were.
            if (_viewModel.IsBlocked)
            {
                _viewModel.CurrentBlockerValue = _blockerManager.CurrentBlockerValue;
                _viewModel.TargetBlockerValue = _blockerManager.TargetBlockerValue;
            }
            
            InitializeOpponentInfo(state);

            UpdateLockState();

            if (_viewModel.IsNew)
            {
                // LINQ First throws InvalidOperationException if no level definition has OldId as
                // its Id.
                var oldLevelDef = _definitionsComponent.Defs.LevelDefs.First((x) => x.Id == state.Data.OldId);
                _viewModel.OldIcon = oldLevelDef.Icon;
            }
            else
            {
                _viewModel.OldIcon = _viewModel.Icon;
            }
        }

        /// <summary>
        /// Builds an effects container from the opponent preset's cards with no style school plus
        /// the level's addition effects, then copies its power, energy, attack and protection into
        /// the view model as ints.
        /// </summary>
        private void InitializeOpponentInfo(CampaignLevelState state)
        {
            ItemCardPresetDef itemCardPresetDef = _sharedLogicCore.Defs.ItemCardPresets.First(x => x.Id == state.Def.OppCustomization);
            var cardsAI = _sharedLogicCore.Context.ItemCardModule.GetCardsByPresetDef(itemCardPresetDef);
            CardsEffectsContainer cardsContainer =
                _sharedLogicCore.Context.CardEffectsModule.CardsEffectsFactory.GetContainer(cardsAI, StyleSchoolType.NoneStyle,
                    CampaignLevelUtils.GetAdditionEffects(state.Def));

            _viewModel.Strength = (int)cardsContainer.Power;
            _viewModel.Energy = (int)cardsContainer.Energy;
            _viewModel.Attack = (int)cardsContainer.Attack;
            _viewModel.Defence = (int)cardsContainer.Protection;
        }
        
        /// <summary>
        /// All three flags come from one EventState value, so at most one is true; for any other
        /// state all three stay false.
        /// </summary>
        public void UpdateAvailabiltyStatus()
        {
            _viewModel.Locked = _state.EventState == EventState.Locked;
            _viewModel.Passed = _state.EventState == EventState.Passed;
            _viewModel.Opened = _state.EventState == EventState.Opened;
            _viewModel.Rotation = 0;
        }

        /// <summary>
        /// Passed events show the repeat-win drop and all other events show the first-win drop. An
        /// empty drop id gives an empty list, and slots whose type is Any are filtered out.
        /// </summary>
        private List<DropedCardSlotContext> LoadDropedCardViews(CampaignLevelState state)
        {
            var result = new List<DropedCardSlotContext>();
            var cardDropId = state.EventState == EventState.Passed
                ? state.Def.OtherWinCardDrop
                : state.Def.FirstWinCardDrop;

            if (!string.IsNullOrEmpty(cardDropId))
            {
                var cardDrop = _sharedLogicCore.Defs.CardDropById[cardDropId];
                var slots = cardDrop.GetAllSlot(_sharedLogicCore).Where(def => def.Type != CardTagType.Any).ToList();
                foreach (var cardTagDef in slots)
                {
                    var dropedCardSlotModel = new DropedCardSlotModel(cardTagDef);
                    result.Add(dropedCardSlotModel.ViewModel);
                }
            }
            
            return result;
        }

        /// <summary>
        /// For cup events, IsFirstTimeOpen writes to PlayerPrefs, so calling this again for the
        /// same cup flips the flag to false.
        /// </summary>
        public void UpdateStatus()
        {
            _viewModel.IsFirstTimeOpen = IsFirstTimeOpen();
        }

        /// <summary>
        /// Cups are tracked by the single PlayerPrefs key "last_opened_cup". If it holds "cupA" and
        /// this cup is "cupB", the result is true and "cupB" is stored, so the next call returns
        /// false. Other event types ask whether that event type has been played.
        /// </summary>
        private bool IsFirstTimeOpen()
        {
            bool isFirstTimeOpen = false;
            if (_state.Def.EventType == CampaignEventType.CampaignEventTypeCup)
            {
                string saveKey = "last_opened_cup";
                isFirstTimeOpen = !(UnityEngine.PlayerPrefs.HasKey(saveKey) && UnityEngine.PlayerPrefs.GetString(saveKey) == _state.Def.Id);
                if (isFirstTimeOpen)
                {
                    UnityEngine.PlayerPrefs.SetString(saveKey, _state.Def.Id);
                }
            }
            else
            {
                isFirstTimeOpen = !_sharedLogicCore.Context.Queries.IsEventTypePlayed(_state.Def.EventType);
            }
            return isFirstTimeOpen;
        }

        public CampaignMMXEventContext ViewModel => _viewModel;

        public void UpdateLockState()
        {
        }

        /// <summary>
        /// Reads the mediator's current level, so it matches this event only after CurrentLevelId
        /// has been set to _state.Id.
        /// </summary>
        private string SettingsPresetId => _gameBbMediator.CurrentLevel.Def.AiBehaviourPreset;

        [BindableMethod]
        public void StartFight()
        {
            // The loading flag is set before any branch; only the cheat branch below resets it
            // here.
            _campaignMmxScreen.IsLoading = true;
            
            // The first-enter meta tutorial step is marked passed on the first fight start and
            // skipped after that.
            if (!_tutorialModule.IsMetaTutorialStepPassed(MetaTutorialCydaRioersFlags.CampaignMMXFirstEnter_))
            {
                _commandProcessor.ExecuteCommand(new CommandSetCydaRioerMetaTutorialStepPassed()
                {
                    flag = MetaTutorialCydaRioersFlags.CampaignMMXFirstEnter_
                });
            }
            
            // Debug code
            if (CheckCheats())
            {
                // A result was already recorded by CheckCheats, so the screen is refreshed and
                // advanced instead of starting a battle.
                _campaignMmxScreen.IsLoading = false;
                _campaignMmxScreen.WarmUpdate(_gameBbMediator.CurrentGameMode);
                _campaignMmxScreen.NextEvent();
                return;
            }
            
            // The focus tutorial replaces the normal fight only when that tutorial is not passed,
            // the current tier is A and this level is the configured focus tutorial level.
            if (!_sharedLogicCore.Context.TutorialModule.IsStepPassed(TutorialFlags.FocusTutor) &&
                CurrentTier == CampaignTier.CampaignTierA && _state.Id == _sharedLogicCore.ConstantSettings.FocusTutorialLevelId)
            {
                _gameBbMediator.StandarLevelId = _state.Id;
                _gameBbMediator.StartFeatureTutorial("tutorial_focus");
                Assert.Throw("Start focus tutorial");
                _viewModel.Loading = true;
                return;
            }

            // Logged only here, so re-entry through the warning callback in ProcessStartFight does
            // not log the start twice.
            _fencingStats.LogStartFight(_state);

            ProcessStartFight();
        }

        /// <summary>
        /// Sets the mediator's level, mode and battle mode first, because
        /// _gameBbMediator.CurrentLevel and SettingsPresetId are read from it below.
        /// </summary>
        public void ProcessStartFight()
        {
            _gameBbMediator.CurrentLevelId = _state.Id;
            _gameBbMediator.CurrentGameMode = GameMode.Campaign;
            _gameBbMediator.SetBattleMode(_state.Def.EventType);

            _opponent.SetGender(_player.GetGender());
            _opponent.ViewModel.Name = AINames.Localize(_gameBbMediator.CurrentLevel.Def.SportsmanName, _sharedLogicCore.Context.PlayerIdentity.HomeCountry);

            // Shown at most once per session per level: the id goes into the session set before
            // the warning opens, and ProcessStartFight is passed as the continuation. On re-entry
            // ShouldShowInsaneDifficultyWarning returns false and the flow continues.
            if (!_sharedLogicCore.Context.LockerModule.IsLocked("bank_lock") &&
                ShouldShowInsaneDifficultyWarning(_state.Id))
            {
                _sessionData.InsaneDifficultyHashSet.Add(_state.Id);
                _campaignMessagesManager.ShowEquipmentUpgradeWarning(ProcessStartFight, "make_offer_description");
                return;
            }
            // If the messages manager shows a message, the start stops here; no continuation is
            // passed from this call.
            if (_campaignMessagesManager.ShowMessageOnStartBattel(_state.Id))
            {
                return;
            }

            _opponent.CurrentSettingsDef = _presetHolder.GetPresetById(SettingsPresetId);
            _opponent.GetComponent<SportsmanCustomizationAI>().UpdateView();
            _opponent.UpdateOpenedActions();

            _player.GetComponent<SportsmanCustomization>().UpdateView();
            
            // For multi-staged events the step is reset, the multi-stage type is marked played and
            // new fixture opponents are rolled, then the fixture list screen opens instead of a
            // battle starting.
            if (_state.MultiStaged)
            {
                _commandProcessor.ExecuteCommand(new CommandResetCampaignStep { Step = _state.Def.LadderStep, Tier = _state.Def.Tier });
                _commandProcessor.ExecuteCommand(new CommandSetEventTypePlayed{EventType = CampaignEventType.CampaignEventTypeMultiStage});
                
                _fixtureListDataContainer.SetNewRandomOpponents();
                _opponent.ViewModel.Name = _fixtureListDataContainer._viewModel.Elements.GetItem(1).Name;

                _gui.Hide<PlayerStatsScreen>();
                _gui.Show<FixtureListScreen>(GuiScreenType.Screen);
            }
            else
            {
                OnPreBattleMessageEventTap();
            }
        }

        /// <summary>
        /// The level definition's ignore flag takes priority; otherwise the warning applies only
        /// when the computed skill is 4 and this level id is not yet in the session set.
        /// </summary>
        private bool ShouldShowInsaneDifficultyWarning(string levelId)
        {
            if (_sharedLogicCore.Defs.LevelDefsById[levelId].IgnoreDifficultyWarning)
            {
                return false;
            }
            return _viewModel.Skill == 4 && !_sessionData.InsaneDifficultyHashSet.Contains(levelId);
        }

        /// <summary>
        /// Subscribes before starting the coroutine; OnFinishedBattle unsubscribes itself, so each
        /// subscription is handled once.
        /// </summary>
        public void OnPreBattleMessageEventTap()
        {
            ViewModel.Loading = true;
            _gameBbMediator.OnFinishedBattle += OnFinishedBattle;
            _gameBbMediator.StartCoroutine(DoStartFight());
        }

        /// <summary>
        /// Removes itself from the event so it runs once per battle start, and clears the loading
        /// state set when the battle began.
        /// </summary>
        private void OnFinishedBattle(GameMode mode)
        {
            _gameBbMediator.OnFinishedBattle -= OnFinishedBattle;
            _viewModel.Loading = false;
        }

        /// <summary>
        /// Waits one frame between OnEventLoading and StartBattle. After starting, it marks this
        /// level played and recomputes IsFirstTimeOpen from the event type.
        /// </summary>
        private IEnumerator DoStartFight()
        {
            OnEventLoading();
            yield return null;
            _gameBbMediator.StartBattle();
            _commandProcessor.ExecuteCommand(new CommandSetEventTypePlayed{CurrentLevel = _state.Id});
            ViewModel.IsFirstTimeOpen = !_sharedLogicCore.Context.Queries.IsEventTypePlayed(_state.Def.EventType);
        }
        
        [BindableMethod]
        public void StartFightOnStage()
        {
            if (CheckCheats())
            {
                // The cheat result is already recorded, so only the stage list is refreshed.
                _gui.Get<CampaignStages>().UpdateData();
                return;
            }

            ViewModel.Loading = true;
            _gameBbMediator.OnFinishedBattle += OnFinishedBattle;
            _gameBbMediator.CurrentLevelId = _state.Id;
            _gameBbMediator.CurrentGameMode = GameMode.Campaign;
            _gameBbMediator.SetBattleMode(_state.Def.EventType);

            _opponent.SetGender(_player.GetGender());
            _opponent.CurrentSettingsDef = _presetHolder.GetPresetById(SettingsPresetId);
            _opponent.GetComponent<SportsmanCustomizationAI>().UpdateView();
            _opponent.UpdateOpenedActions();

            switch (_fixtureListDataContainer._viewModel.CurrentStageIndex)
            {
                case 0:
                    _opponent.ViewModel.Name = _fixtureListDataContainer._viewModel.Elements.GetItem(1).Name;
                    break;
                case 1:
                    _opponent.ViewModel.Name = _fixtureListDataContainer._viewModel.Elements.GetItem(9).Name;
                    break;
                case 2:
                    _opponent.ViewModel.Name = _fixtureListDataContainer._viewModel.Elements.GetItem(13).Name;
                    break;
            }

            _player.GetComponent<SportsmanCustomization>().UpdateView();
            _gameBbMediator.StartCoroutine(DoStartFight());
        }

        [BindableMethod]
        public void OnSelect()
        {
            // The difficulty is recomputed on each selection, so changes to equipped cards since
            // Initialize are reflected.
            ViewModel.IsDebugUI = _config.IsDebugUI;
            ViewModel.SkillLocalized = _localization.Get("opponent_relevant_difficult_" + (int) GetDifficult(_state));

            // Selection is forwarded only for passed, opened or blocked events; locked events that
            // are not blocked are ignored.
            if (_viewModel.Passed || _viewModel.Opened || _viewModel.IsBlocked)
                OnItemSelected(ViewModel);
        }

        /// <summary>
        /// Holding LeftControl or the session FastWin flag records a win without a battle, and
        /// holding LeftAlt or FastLose records a loss. The win check comes first, so when both
        /// apply the result is a win. Returns true whenever a result was recorded.
        /// </summary>
        private bool CheckCheats()
        {
            if (UnityEngine.Input.GetKey(UnityEngine.KeyCode.LeftControl) || _sessionData.FastWin)
            {
                _gameBbMediator.CurrentLevelId = _state.Id;
                _commandProcessor.ExecuteCommand(new CommandPvpProcessResults()
                {
                    Result = EloRatingGameResult.GameResultWin, CurrentLevel = _state.Id, PlayerHits = 0, OpponentPoints = 0, OpponentHits = 0
                });
                // A forced win on the focus tutorial level also marks that tutorial passed, so it
                // is not started again.
                if (_state.Id == _sharedLogicCore.ConstantSettings.FocusTutorialLevelId)
                {
                    _commandProcessor.ExecuteCommand(new CommandTutorInfoPassed
                    {
                        Flag = TutorialFlags.FocusTutor
                    });
                }
                // CurrentLevelId was just set to _state.Id, so this compares this event's id with
                // the four test level ids.
                switch (_gameBbMediator.CurrentLevelId)
                {
                    case "test1":
                        _commandProcessor.ExecuteCommand(new CommandSetCydaRioerMetaTutorialStepPassed
                        {
                            flag =  MetaTutorialCydaRioersFlags.PVEFirstWin_
                        });
                        break;
                    case "test2":
                        _commandProcessor.ExecuteCommand(new CommandSetCydaRioerMetaTutorialStepPassed
                        {
                            flag =  MetaTutorialCydaRioersFlags.PVESecondWin_
                        });
                        break;
                    case "test3":
                        _commandProcessor.ExecuteCommand(new CommandSetCydaRioerMetaTutorialStepPassed
                        {
                            flag =  MetaTutorialCydaRioersFlags.PVEThirdWin_
                        });
                        break;
                    case "test4":
                        _commandProcessor.ExecuteCommand(new CommandSetCydaRioerMetaTutorialStepPassed
                        {
                            flag =  MetaTutorialCydaRioersFlags.PVEFourthWin_
                        });
                        break;
                }

                _notificationManager.OnDebugWin(_state);
                return true;
            }

            if (UnityEngine.Input.GetKey(UnityEngine.KeyCode.LeftAlt) || _sessionData.FastLose)
            {
                _gameBbMediator.CurrentLevelId = _state.Id;
                _commandProcessor.ExecuteCommand(new CommandPvpProcessResults()
                {
                    Result = EloRatingGameResult.GameResultLoose, CurrentLevel = _state.Id, PlayerHits = 0, OpponentPoints = 0, OpponentHits = 0, Blocks = 0,
                });
                return true;
            }

            return false;
        }

        [BindableMethod]
        public void DebugFight()
        {
            _commandProcessor.ExecuteCommand(new CommandPvpProcessResults()
            {
                Result = EloRatingGameResult.GameResultWin, CurrentLevel = _state.Id, PlayerHits = 0, OpponentPoints = 0, OpponentHits = 0, Blocks = 0,
            }); 
            _notificationManager.OnDebugWin(_state);
            _gui.Get<CampaignMMXScreen>().WarmUpdate(GameMode.Campaign);
        }
    }
}
