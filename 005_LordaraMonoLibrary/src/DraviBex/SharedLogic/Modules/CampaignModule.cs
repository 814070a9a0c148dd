/*
 * Tracks and advances a player's campaign progress kept in shared state: per-level states (Locked,
 * Opened, or Passed with a pass counter), the ticket timer, received message events and PvE
 * difficulty skill points. ProcessResults is the main entry point for a finished battle. It sends
 * PvP results to the duel module and handles PvE results itself: statistics, revenues, ticket
 * activation and skill points, then it marks the level passed and unlocks the follow-up level or
 * the next tier's events. A level state is stored only once it is saved. GetLevelState,
 * GetLevelStates and ExecuteForEachLevelState build Locked default states from the level defs for
 * ids not yet stored, and SaveLevelState is how such a state joins the list. Delegates and events
 * tell other code about unlocks, owned properties, first-time passes and ticket popups.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DraviBex.SharedLogic.Defs;
using DraviBex.SharedLogic.Utils;
using DraviBex.SharedLogicBase;
using S;

namespace DraviBex.SharedLogic.Modules
{
    public class CampaignModule
    {
        /// <summary>
        /// Raised at the start of every ProcessResults call, before the PvP/PvE split, with the raw
        /// battle result.
        /// </summary>
        public event Action<EloRatingGameResult> EventPostBattleMessage;
        /// <summary>
        /// Invoked from TryTicketActivate only when a ticket level pays revenue after the previous
        /// ticket window has already run out.
        /// </summary>
        public Action EventTicketPopupUnlocked;

        private readonly SharedLogicCore _sharedLogicCore;


        /// <summary>
        /// Cached predicate that tests membership in _nextTierEventIds. The lambda reads the set
        /// when it is called, so it sees the contents that TryUnlockNextTierEvents has just
        /// rebuilt.
        /// </summary>
        private readonly Predicate<CampaignLevelState> _nextTierLevelStatePredicate;

        public CampaignModule(SharedLogicCore sharedLogicCore)
        {
            _sharedLogicCore = sharedLogicCore;

            _nextTierLevelStatePredicate =
                x => _nextTierEventIds.Contains(x.Id);
        }

        /// <summary>
        /// Holds DateTime ticks, as written by TryTicketActivate, and is compared with tick values
        /// in IsTicketActive.
        /// </summary>
        public long LastTicketTimestamp
        {
            get { return _sharedLogicCore.State.TicketActivateTimestamp; }
            internal set { _sharedLogicCore.State.TicketActivateTimestamp = value; }
        }

        public bool IsTicketBought
        {
            get { return _sharedLogicCore.State.IsTicketBought; }
            internal set { _sharedLogicCore.State.IsTicketBought = value; }
        }

        /// <summary>
        /// currentTime is in ticks. The remaining time is the configured active duration minus the
        /// elapsed time, and the ticket is active only while that remainder is positive. Example:
        /// with TicketFullActiveTime 3600 and 1800 seconds elapsed, 1800 seconds remain, so the
        /// result is true; at exactly 3600 seconds elapsed the remainder is zero and the result is
        /// false.
        /// </summary>
        public bool IsTicketActive(long currentTime)
        {
            var timeElapsed =
                TimeSpan.FromTicks(currentTime - _sharedLogicCore.Context.CampaignModule.LastTicketTimestamp);
            var t = TimeSpan.FromSeconds(_sharedLogicCore.ConstantSettings.TicketFullActiveTime) - timeElapsed;
            return t.Ticks > 0;
        }

        public bool IsTicketLastChanceUsed => _sharedLogicCore.State.TicketLastChanceUsed;

        public bool IsNewEventUnlocked
        {
            get { return _sharedLogicCore.State.NewLevelUnlocked; }
            internal set { _sharedLogicCore.State.NewLevelUnlocked = value; }
        }

        /// <summary>
        /// The boss fight is the ladder-section level of the current tier. It is unavailable when
        /// there is no current tier or no ladder def, when tier Z's ladder is already passed, or
        /// when the current tier holds the last numbered level and that level is passed. Otherwise
        /// it is available once its state is not Locked.
        /// </summary>
        public bool IsBossFightAvailable
        {
            get
            {
                var tier = GetCurrentTierDef();
                if (tier == null) return false;

                var currentBossFightDef = _sharedLogicCore.Defs.LevelDefs
                    .FirstOrDefault(x => x.CampaignSection == CampaignSection.CampaignSectionLadder && x.Tier == tier.Tier);
                if (currentBossFightDef == null) return false;

                if (tier.Tier == CampaignTier.CampaignTierZ)
                {
                    var bossFightState = GetLevelState(currentBossFightDef.Id);
                    if (bossFightState != null && bossFightState.EventState == EventState.Passed)
                        return false;
                }

                // Last throws InvalidOperationException if no def has Level > 0.
                var lastLevelDef = _sharedLogicCore.Defs.LevelDefs.Last(x => x.Level > 0);
                
                if (lastLevelDef.Tier == tier.Tier)
                {
                    var lastLevelState =
                        _sharedLogicCore.State.Levels.Find(x => x.Id == lastLevelDef.Id);
                    if (lastLevelState != null && lastLevelState.EventState == EventState.Passed)
                    {
                        return false;
                    }
                }

                // First throws if the ladder level has no stored state, so this expects the
                // current tier's ladder state to have been saved already.
                var currentBossFightState =
                    _sharedLogicCore.State.Levels.First(x => x.Id == currentBossFightDef.Id);
                return currentBossFightState.EventState != EventState.Locked;
            }
        }

        /// <summary>
        /// The current level is the last stored state that is Opened or has been passed exactly
        /// once. The result is the last stored state whose CurrenLevel is one higher. Example: if
        /// the current level is 4, the stored level-5 state is returned, or null if none is stored.
        /// Last throws when no stored state qualifies.
        /// </summary>
        public CampaignLevelState NextLevelState
        {
            get
            {
                var currentLevelState =
                    _sharedLogicCore.State.Levels.Last(x => x.EventState == EventState.Opened ||
                        (x.EventState == EventState.Passed && x.PassedCounter == 1));

                var nextLevelState =
                    _sharedLogicCore.State.Levels.LastOrDefault(x => x.CurrenLevel == currentLevelState.CurrenLevel + 1);

                return nextLevelState;
            }
        }

        /// <summary>
        /// Defaults are no-op lambdas, so these can be invoked without null checks.
        /// OnUnlockCampaignEvent receives the value from CampaignLevelUtils.NumberLevel.
        /// </summary>
        public Action<string> OnLockerUnlocked = s => { };
        public Action<string> OnPropertyOwned = s => { };
        public Action<DateTime> OnEventCompleted = s => { };
        public Action<CampaignTier, DateTime> NewCityUnlocked = (s, dateTime) => { };
        public Action<string> OnUnlockCampaignEvent = _ => {};

        /// <summary>
        /// Scratch set rebuilt by TryUnlockNextTierEvents with the event and ladder ids of the next
        /// tier.
        /// </summary>
        private readonly HashSet<string> _nextTierEventIds = new HashSet<string>();
        /// <summary>
        /// Scratch set cleared at the start of each GetLevelStates call that adds defaults; it
        /// records which level ids are already stored.
        /// </summary>
        private readonly HashSet<string> _levelStateIds = new HashSet<string>();
        
        
        /// <summary>
        /// Raised from GiveCardsReward when PassedCounter is exactly 1, with the level number and
        /// its tier.
        /// </summary>
        public event Action<int, CampaignTier> OnFirstTimeLevelPassed;

        /// <summary>
        /// For every def matching the command's tier and ladder step, the level is set to Locked,
        /// except the state with id "test1", which is set to Opened. Each is saved, so a level that
        /// was not stored yet gets a new stored entry. GetLevelState cannot return null here
        /// because the id comes from the defs.
        /// </summary>
        internal void ResetCampaignStep(CommandResetCampaignStep cmd)
        {
            foreach (var levelDef in _sharedLogicCore.Defs.LevelDefs)
            {
                if (levelDef.Tier == cmd.Tier && levelDef.LadderStep == cmd.Step)
                {
                    var state = GetLevelState(levelDef.Id);
                    if (state.Id != "test1")
                    {
                        state.EventState = EventState.Locked;
                    }
                    else
                    {
                        state.EventState = EventState.Opened;
                    }


                    SaveLevelState(state);
                }
            }
        }

        /// <summary>
        /// Idempotent: a message id already recorded is not added a second time.
        /// </summary>
        internal void SetMessageEventReceived(string messageEventId)
        {
            if (!_sharedLogicCore.State.ReceivedMessageEvents.Contains(messageEventId))
                _sharedLogicCore.State.ReceivedMessageEvents.Add(messageEventId);
        }

        /// <summary>
        /// Removes a single occurrence so the message event counts as unreceived again.
        /// </summary>
        internal void SetMessageEventUnreceived(string messageEventId)
        {
            if (_sharedLogicCore.State.ReceivedMessageEvents.Contains(messageEventId))
                _sharedLogicCore.State.ReceivedMessageEvents.Remove(messageEventId);
        }

        /// <summary>
        /// The level lookup throws KeyNotFoundException for an unknown level id. PvP levels are
        /// handed entirely to DuelModule, and everything in the else branch is PvE.
        /// </summary>
        internal void ProcessResults(CommandPvpProcessResults cmd, DateTime timestamp)
        {
            var levelDef = _sharedLogicCore.Defs.LevelDefsById[cmd.CurrentLevel];

            EventPostBattleMessage?.Invoke(cmd.Result);

            if (levelDef.IsPvp)
            {
                _sharedLogicCore.Context.DuelModule.ProcessResult(cmd, timestamp);
            }
            else
            {
                // Tutorial battles are not counted in player statistics or weapon/style usage.
                if (levelDef.CampaignSection != CampaignSection.CampaignSectionTutorial)
                {
                    _sharedLogicCore.Context.PlayerStatisticsModule.RegisterGame(cmd.Result == EloRatingGameResult.GameResultWin, levelDef.CampaignSection);
                    _sharedLogicCore.Context.PlayerStatisticsModule.BattleFinishedByStatistics(
                        _sharedLogicCore.Context.ItemCardModule.GetEquippedCardDefByType(ItemCardType.Weapon).ItemId,
                        _sharedLogicCore.Context.StyleModule.CurrentStyleId);
                }

                var normalLevelState = _sharedLogicCore.State.Levels.FirstOrDefault(x => x.Id == levelDef.Id);

                // isPassable means the level has a stored state and is an event or ladder level.
                // Revenue is paid on a win when the level is passable and still Opened, which is
                // its first completion, or when it is stored but not passable, which pays on every
                // win. Example: a ladder level already Passed and won again yields false.
                var isPassable = normalLevelState != null &&
                                 (levelDef.CampaignSection == CampaignSection.CampaignSectionEvents ||
                                  levelDef.CampaignSection == CampaignSection.CampaignSectionLadder);
                
                var isGetCampaignRevenues = normalLevelState != null && cmd.Result == EloRatingGameResult.GameResultWin &&
                                            ((isPassable && normalLevelState.EventState == EventState.Opened) || !isPassable);

                // Runs before MarkLevelPassed, so the EventState passed in is still the pre-battle
                // state.
                if (normalLevelState != null)
                {
                    TryGiveRevenue(isGetCampaignRevenues, isPassable, levelDef, normalLevelState.EventState, timestamp);
                }

                TryRegisterPlayerStyle(cmd.Result, levelDef.CampaignSection);

                // Reuses the revenue flag, so a passable ticket level activates the ticket only on
                // its first completion.
                TryTicketActivate(isGetCampaignRevenues, cmd.CurrentLevel, timestamp);

                TryGiveTutorialPackage(cmd.Result, levelDef);

                // Tower levels only report to MkTowerModule with a flawless flag. Skill points and
                // level passing apply to every other PvE level.
                if (levelDef.IsTower)
                {
                    var isFlawlessVictory =
                        BattelResultsUtils.IsFlawlessVictory(cmd.OpponentPoints, cmd.OpponentHits);
                    
                    _sharedLogicCore.Context.MkTowerModule.ProcessResults(
                        cmd.Result, isFlawlessVictory, cmd.PlayerPoints, cmd.Blocks, timestamp);
                }
                else
                {
                    ProcessPvePlayerSkill(levelDef, cmd);

                    if (cmd.Result == EloRatingGameResult.GameResultWin && (levelDef.IsCampaign || levelDef.IsTutorial))
                    {
                        // state receives the pre-pass EventState. Opened means this win is the
                        // first pass, and a level with no stored state reports Locked.
                        MarkLevelPassed(cmd.CurrentLevel, out var state);

                        // First pass of a ladder level: unlock the next tier's events, swap in a
                        // blocked event, announce the city, start the tier-unlock sequence unless
                        // this is the last visible tier, and flag new shop cards.
                        if (levelDef.CampaignSection == CampaignSection.CampaignSectionLadder)
                        {
                            if (state == EventState.Opened)
                            {
                                TryUnlockNextTierEvents(levelDef);
                                TryUnlockBlockedLevel(levelDef);

                                NewCityUnlocked.Invoke(levelDef.Tier, timestamp);

                                // The last visible tier is the last non-hidden entry in
                                // LevelTiers, in list order.
                                var lastTier = _sharedLogicCore.Defs.LevelTiers.Last(x => !x.Hidden).Tier;
                                if (levelDef.Tier != lastTier)
                                {
                                    _sharedLogicCore.State.IsUnlockTierSequenceActive = true;
                                }

                                TryUnlockShopSlot(levelDef.Tier.GetTierNumber());
                                
                            }
                        }
                        else
                        {
                            // First pass of a non-ladder level opens the following level. If that
                            // level still has an unset locker blocker, it stays Locked and the
                            // blocker is activated instead. In both cases the new-event flag is
                            // raised and the state is saved.
                            if (state == EventState.Opened)
                            {
                                var nextLevelState = NextLevelState;
                                if (nextLevelState != null)
                                {
                                    if (_sharedLogicCore.Context.LockerModule.HasNotSettedBlocker(nextLevelState.Id))
                                    {
                                        nextLevelState.EventState = EventState.Locked;
                                        IsNewEventUnlocked = true;

                                        _sharedLogicCore.Context.LockerModule.TryActivateBlocker(nextLevelState.Id);
                                    }
                                    else
                                    {
                                        UnlockLevel(nextLevelState, levelDef);
                                    }

                                    SaveLevelState(nextLevelState);
                                }
                            }
                        }

                        // Clears the free-package tutorial step that an earlier loss may have set
                        // on this level.
                        TryGivePackageForLoose(levelDef.GiveTutorialPackageForLoose);
                        // Reads PassedCounter after MarkLevelPassed has incremented it, so 1 means
                        // the first win.
                        GiveCardsReward(normalLevelState);
                    }
                }
            }
        }

        /// <summary>
        /// Fires OnUnlockCampaignEvent with the number computed from levelDef, then opens
        /// nextLevelState and raises IsNewEventUnlocked. The state is not saved here;
        /// ProcessResults saves it afterwards.
        /// </summary>
        internal void UnlockLevel(CampaignLevelState nextLevelState, CampaignLevelDef levelDef)
        {
            OnUnlockCampaignEvent(CampaignLevelUtils.NumberLevel(levelDef, _sharedLogicCore));
            nextLevelState.EventState = EventState.Opened;
            IsNewEventUnlocked = true;
        }

        /// <summary>
        /// Only sets the new-cards flag when some shop slot requires exactly this tier number; it
        /// adds no slot itself.
        /// </summary>
        private void TryUnlockShopSlot(int currentTierIndex)
        {
            var newSlot = _sharedLogicCore.Defs.CardShopSlots.Find(def => def.RequiredTier == currentTierIndex);
            if (newSlot != null)
            {
                _sharedLogicCore.State.IsNewCardsInShop = true;
            }
        }

        /// <summary>
        /// Does nothing unless revenue is due. It marks the revenue's property owned and calls
        /// OnLockerUnlocked for each locker tied to this mission that is still locked, without
        /// changing locker state here. OnEventCompleted fires only on the first completion of an
        /// event or ladder level.
        /// </summary>
        private void TryGiveRevenue(bool isGetCampaignRevenues, bool isCampaingSection, CampaignLevelDef levelDef,
            EventState currentLevelState, DateTime timestamp)
        {
            if (isGetCampaignRevenues)
            {
                var revenue = _sharedLogicCore.Defs.Revenues.Find(item => item.Id == levelDef.RevenueId);

                if (!string.IsNullOrEmpty(revenue.PropertyId))
                {
                    _sharedLogicCore.Context.PropertyModule.SetPropertyAsOwned(revenue.PropertyId);
                    OnPropertyOwned(revenue.PropertyId);
                }

                var lockerDefs = _sharedLogicCore.Defs.LockerDefs.FindAll(x => x.MissionId == levelDef.Id);
                foreach (var lockerDef in lockerDefs)
                {
                    if (_sharedLogicCore.Context.LockerModule.IsLocked(lockerDef.Id))
                    {
                        OnLockerUnlocked(lockerDef.Id);
                    }
                }

                // Clears the temporary list that FindAll returned.
                lockerDefs.Clear();

                if (isCampaingSection && currentLevelState == EventState.Opened)
                {
                    OnEventCompleted(timestamp);
                }
            }
        }

        /// <summary>
        /// PassedCounter 1 grants the first-win drop and raises OnFirstTimeLevelPassed; 2 or more
        /// grants the repeat-win drop; 0 grants nothing.
        /// </summary>
        private void GiveCardsReward(CampaignLevelState state)
        {
            if (state.PassedCounter == 1)
            {
                _sharedLogicCore.Context.CardDropModule.GetCardFromDrop(_sharedLogicCore.Defs.LevelDefsById[state.Id].FirstWinCardDrop, null, null);
                OnFirstTimeLevelPassed?.Invoke(state.CurrenLevel, _sharedLogicCore.Defs.LevelDefsById[state.Id].Tier);
            }
            else if (state.PassedCounter > 1)
            {
                _sharedLogicCore.Context.CardDropModule.GetCardFromDrop(_sharedLogicCore.Defs.LevelDefsById[state.Id].OtherWinCardDrop, null, null);
            }
        }

        private void TryRegisterPlayerStyle(EloRatingGameResult result, CampaignSection campaignSection)
        {
            // Only wins outside the tutorial are credited to the current style group.
            if (result != EloRatingGameResult.GameResultWin) return;
            if (campaignSection != CampaignSection.CampaignSectionTutorial)
            {
                _sharedLogicCore.Context.PlayerStatisticsModule.RegisterWinWithStyleGroup(_sharedLogicCore.Context.StyleModule.CurrentStyleId);
            }
        }

        /// <summary>
        /// On every qualifying win the window restarts from timestamp, and the bought and
        /// last-chance flags are cleared. The popup event fires only when the previous window had
        /// already expired.
        /// </summary>
        private void TryTicketActivate(bool isGetCampaignRevenues, string currentLevelId, DateTime timestamp)
        {
            if (!isGetCampaignRevenues || !_sharedLogicCore.Defs.LevelDefsById[currentLevelId].HasTicket) return;

            if (!IsTicketActive(timestamp.Ticks))
            {
                EventTicketPopupUnlocked?.Invoke();
            }

            LastTicketTimestamp = timestamp.Ticks;
            IsTicketBought = false;
            _sharedLogicCore.State.TicketLastChanceUsed = false;
        }

        /// <summary>
        /// A loss or draw in a campaign level flagged GiveTutorialPackageForLoose marks the
        /// free-package meta tutorial step as passed, once.
        /// </summary>
        private void TryGiveTutorialPackage(EloRatingGameResult result, CampaignLevelDef levelDef)
        {
            if ((result == EloRatingGameResult.GameResultLoose || result == EloRatingGameResult.GameResultDraw) && levelDef.IsCampaign)
            {
                if (levelDef.GiveTutorialPackageForLoose)
                {
                    if (!_sharedLogicCore.Context.TutorialModule.IsMetaTutorialStepPassed(MetaTutorialCydaRioersFlags.PackageFreeAvailiable_))
                    {
                        _sharedLogicCore.Context.TutorialModule.SetMetaTutorialStepPassed(
                            MetaTutorialCydaRioersFlags.PackageFreeAvailiable_);
                    }
                }
            }
        }

        /// <summary>
        /// Counterpart on a win: if the step was passed, it is unpassed and the two listed message
        /// events are marked unreceived so they can be delivered again.
        /// </summary>
        private void TryGivePackageForLoose(bool isGiveTutorialPackage)
        {
            if (!isGiveTutorialPackage) return;

            if (!_sharedLogicCore.Context.TutorialModule.IsMetaTutorialStepPassed(MetaTutorialCydaRioersFlags.PackageFreeAvailiable_))
            {
                return;
            }

            _sharedLogicCore.Context.TutorialModule.SetMetaTutorialStepUnPassed(MetaTutorialCydaRioersFlags.PackageFreeAvailiable_);
            _sharedLogicCore.Context.CampaignModule.SetMessageEventUnreceived("tutorial_old_players_2_1");
            _sharedLogicCore.Context.CampaignModule.SetMessageEventUnreceived("tutorial_old_players_3");
        }

        /// <summary>
        /// Skill points drive PvE difficulty. They are skipped for tutorial, tower and
        /// infinite-hits levels. Draws add nothing because only win and loss set a base value.
        /// </summary>
        private void ProcessPvePlayerSkill(CampaignLevelDef levelDef, CommandPvpProcessResults cmd)
        {
            var hasSkillPoints = levelDef.CampaignSection != CampaignSection.CampaignSectionTutorial &&
                                levelDef.CampaignSection != CampaignSection.CampaignSectionMkTower &&
                                levelDef.EventType != CampaignEventType.CampaignEventTypeInfiniteHits;
                
            if (!hasSkillPoints)
                return;

            var skillDef = _sharedLogicCore.Context.PlayerSkillModule.CurrentPveSkillDef;
            var lastPveLevel = _sharedLogicCore.Context.PlayerSkillModule.CurrentPveSkillLevel;

            float pointsToAdd = 0;
            if (cmd.Result == EloRatingGameResult.GameResultWin)
                pointsToAdd = skillDef.PointsPerWin;
            else if (cmd.Result == EloRatingGameResult.GameResultLoose)
                pointsToAdd = skillDef.PointsPerDefeat;

            // Event types not listed keep the base value, and TutorialBasics always yields zero.
            // Example: PointsPerWin 4 with RegularEventModifier 0.5 adds 2.
            switch (levelDef.EventType)
            {
                case CampaignEventType.CampaignEventTypeRegular:
                    pointsToAdd *= skillDef.RegularEventModifier;
                    break;
                case CampaignEventType.CampaignEventTypeSabre:
                    pointsToAdd *= skillDef.SabreEventModifier;
                    break;
                case CampaignEventType.CampaignEventTypeOneTouch:
                    pointsToAdd *= skillDef.OneTouchEventModifier;
                    break;
                case CampaignEventType.CampaignEventTypeNonStop:
                    pointsToAdd *= skillDef.OneTouchEventModifier;
                    break;
                case CampaignEventType.CampaignEventTypeInfiniteHits:
                    pointsToAdd *= skillDef.InfiniteHitsEventModifier;
                    break;
                case CampaignEventType.CampaignEventTypeDuel:
                    pointsToAdd *= skillDef.DuelEventModifier;
                    break;
                case CampaignEventType.CampaignEventTypeTutorialBasics:
                    pointsToAdd = 0;
                    break;
            }

            // Clamped to 0..100. Example: 98 plus 5 stores 100.
            _sharedLogicCore.State.DifficultySkillPoints += pointsToAdd;
            _sharedLogicCore.State.DifficultySkillPoints =
                LordaraMathf.Clamp(_sharedLogicCore.State.DifficultySkillPoints, 0, 100);

            // The def and level are re-read because both derive from the updated points. On a
            // level-up, points are reset to the new threshold plus 1.5 times the size of
            // PointsPerDefeat; on a level-down, they are reset to the threshold itself. Example:
            // MinPointsToActivate 30 and PointsPerDefeat -4 give 36 after a level-up.
            skillDef = _sharedLogicCore.Context.PlayerSkillModule.CurrentPveSkillDef;
            var newPveLevel = _sharedLogicCore.Context.PlayerSkillModule.CurrentPveSkillLevel;

            if (newPveLevel > lastPveLevel)
            {
                _sharedLogicCore.State.DifficultySkillPoints = skillDef.MinPointsToActivate + 
                                                              LordaraMathf.Abs(skillDef.PointsPerDefeat) * 1.5f;
            }
            else if (newPveLevel < lastPveLevel)
            {
                _sharedLogicCore.State.DifficultySkillPoints = skillDef.MinPointsToActivate;
            }
        }

        /// <summary>
        /// A level with no stored state counts as locked.
        /// </summary>
        public bool IsEventUnlocked(string id)
        {
            var levels = _sharedLogicCore.State.Levels;
            if (!levels.Exists(x => x.Id == id))
            {
                return false;
            }

            var state = levels.Find(x => x.Id == id);
            return state.EventState != EventState.Locked;
        }

        /// <summary>
        /// A level with no stored state counts as not passed.
        /// </summary>
        public bool IsEventPassed(string id)
        {
            var levels = _sharedLogicCore.State.Levels;
            if (!levels.Exists(x => x.Id == id))
            {
                return false;
            }

            var state = levels.Find(x => x.Id == id);
            return state.EventState == EventState.Passed;
        }

        public bool IsMessageEventReceived(string messageEventId)
        {
            return _sharedLogicCore.State.ReceivedMessageEvents.Contains(messageEventId);
        }

        /// <summary>
        /// availableEvents is null only when the trigger id is unknown. Otherwise it lists every
        /// def of the given trigger type, received or not. The result is true if at least one of
        /// them is unreceived; after the first unreceived one is found, the loop only keeps
        /// collecting.
        /// </summary>
        public bool HasUnreceivedMessageEvents(string triggerId, MessageEventTriggerType triggerType, out List<MessageEventDef> availableEvents)
        {
            availableEvents = null;

            if (!_sharedLogicCore.Defs.MessageEventsByTriggerId.ContainsKey(triggerId))
                return false;

            bool hasUnreceived = false;
            availableEvents = new List<MessageEventDef>();
            
            foreach (var messageEventDef in _sharedLogicCore.Defs.MessageEventsByTriggerId[triggerId])
            {
                if (messageEventDef.TriggerType != triggerType) continue;

                availableEvents.Add(messageEventDef);
                
                if (hasUnreceived) continue;

                if (!IsMessageEventReceived(messageEventDef.Id))
                {
                    hasUnreceived = true;
                }
            }

            return hasUnreceived;
        }

        /// <summary>
        /// True if any stored, unlocked level of the given tier has HasAlternateView. Stored ids
        /// without a def are skipped.
        /// </summary>
        public bool HasAlternateView(CampaignTierDef campaignTier)
        {
            foreach (var state in _sharedLogicCore.State.Levels)
            {
                if (state.EventState == EventState.Locked)
                {
                    continue;
                }

                _sharedLogicCore.Defs.LevelDefsById.TryGetValue(state.Id, out var levelDef);
                if (levelDef == null || levelDef.Tier != campaignTier.Tier || !levelDef.HasAlternateView)
                {
                    continue;
                }

                return true;
            }

            return false;
        }
        
       /// <summary>
       /// Gives a 10-point bonus for a flawless win outside ladder and tutorial levels, and
       /// excludes one-touch and infinite-hits events. Every other case returns 0.
       /// </summary>
       public int GetFlawlessVictoryRevenueBonus(
           CampaignLevelDef level, EloRatingGameResult result, int opponentPoints, int opponentHits)
       {
           if (level.CampaignSection == CampaignSection.CampaignSectionLadder ||
               level.CampaignSection == CampaignSection.CampaignSectionTutorial ||
               level.EventType == CampaignEventType.CampaignEventTypeOneTouch ||
               level.EventType == CampaignEventType.CampaignEventTypeInfiniteHits ||
               result != EloRatingGameResult.GameResultWin)
           {
               return 0;
           }

           if (BattelResultsUtils.IsFlawlessVictory(opponentPoints, opponentHits))
           {
               return 10;
           }

           return 0;
       }

       /// <summary>
       /// Finds the highest visible tier, starting from TierA. If the passed ladder level is below
       /// it, the events and ladder levels of the tier one enum value higher are collected. The
       /// first matching state is opened, or locked with its blocker activated. AddLevel then sets
       /// every remaining one to Locked, whatever its prior state.
       /// </summary>
       private void TryUnlockNextTierEvents(CampaignLevelDef levelDef)
        {
            var max = CampaignTier.CampaignTierA;
            foreach (var tier in _sharedLogicCore.Defs.LevelTiers)
            {
                if (tier.Hidden) continue;
                if (tier.Tier > max)
                {
                    max = tier.Tier;
                }
            }

            if (levelDef.Tier != max)
            {
                _nextTierEventIds.Clear();
                // The next tier is the enum value one above the current one.
                var nextTier = (CampaignTier) ((int) levelDef.Tier + 1);
                for (var i = 0; i < _sharedLogicCore.Defs.LevelDefs.Count; ++i)
                {
                    var def = _sharedLogicCore.Defs.LevelDefs[i];
                    if (def.Tier != nextTier) continue;

                    if (def.CampaignSection != CampaignSection.CampaignSectionEvents &&
                        def.CampaignSection != CampaignSection.CampaignSectionLadder) continue;

                    _nextTierEventIds.Add(def.Id);
                }

                // addDefault is true, so next-tier levels that are not stored yet get default
                // states, listed after stored matches in def order.
                var list = GetLevelStates(_nextTierLevelStatePredicate, true);

                var state = list[0];
                list.Remove(state);
                if (_sharedLogicCore.Context.LockerModule.HasNotSettedBlocker(state.Id))
                {
                    AddLevel(state, EventState.Locked);
                    _sharedLogicCore.Context.LockerModule.TryActivateBlocker(state.Id);
                }
                else
                {
                    AddLevel(state, EventState.Opened);
                }

                IsNewEventUnlocked = true;

                foreach (var s in list)
                {
                    AddLevel(s);
                }

                list.Clear();
            }
        }

        /// <summary>
        /// Sets the state and saves it, which appends it if it is not stored yet. The default
        /// target state is Locked.
        /// </summary>
        private void AddLevel(CampaignLevelState levelState, EventState state = EventState.Locked)
        {
            levelState.EventState = state;
            SaveLevelState(levelState);
        }

        /// <summary>
        /// Uses the last passed stored state, or else the first Opened one, and compares its
        /// CurrenLevel with Amount - 1. Example: Amount 5 is met once that level is 4 or higher.
        /// First throws if nothing is passed or opened.
        /// </summary>
        public bool IsEventReachedQuestCompleted(QuestDef quest)
        {
            var lastPassedCampaignLevel =
                _sharedLogicCore.State.Levels.FindLast(x => x.EventState == EventState.Passed) ??
                _sharedLogicCore.State.Levels.First(x => x.EventState == EventState.Opened);

            return lastPassedCampaignLevel.CurrenLevel >= quest.Amount - 1;
        }

        /// <summary>
        /// Returns the stored instance itself, so changes to it affect state directly. An unstored
        /// id with a def gets a fresh Locked default that is not in the list until it is saved.
        /// Unknown ids return null.
        /// </summary>
        public CampaignLevelState GetLevelState(string levelId)
        {
            for (int i = 0; i < _sharedLogicCore.State.Levels.Count; ++i)
            {
                if (_sharedLogicCore.State.Levels[i].Id == levelId)
                {
                    return _sharedLogicCore.State.Levels[i];
                }
            }

            if (_sharedLogicCore.Defs.LevelDefsById.ContainsKey(levelId))
            {
                return new CampaignLevelState
                {
                    Id = levelId,
                    EventState = EventState.Locked,
                    CurrenLevel = _sharedLogicCore.Defs.LevelDefsById[levelId].Level,
                    PassedCounter = 0
                };
            }

            return null;
        }

        /// <summary>
        /// Without addDefault, only stored states are filtered. With it, defaults are added for
        /// defs without a stored state. One default object is reused until the predicate accepts it
        /// and only then replaced, so each returned default is distinct. None of them are added to
        /// State.Levels.
        /// </summary>
        public List<CampaignLevelState> GetLevelStates(Predicate<CampaignLevelState> predicate, bool addDefault)
        {
            if (!addDefault)
            {
                return _sharedLogicCore.State.Levels.FindAll(predicate);
            }

            _levelStateIds.Clear();
            var list = new List<CampaignLevelState>(_sharedLogicCore.Defs.LevelDefs.Count);
            for (int i = 0; i < _sharedLogicCore.State.Levels.Count; ++i)
            {
                _levelStateIds.Add(_sharedLogicCore.State.Levels[i].Id);
                if (predicate(_sharedLogicCore.State.Levels[i]))
                {
                    list.Add(_sharedLogicCore.State.Levels[i]);
                }
            }

            CampaignLevelState state = null;
            for (int i = 0; i < _sharedLogicCore.Defs.LevelDefs.Count; ++i)
            {
                if (_levelStateIds.Contains(_sharedLogicCore.Defs.LevelDefs[i].Id))
                {
                    continue;
                }

                state = state ?? new CampaignLevelState {EventState = EventState.Locked, PassedCounter = 0};
                state.Id = _sharedLogicCore.Defs.LevelDefs[i].Id;
                state.CurrenLevel = _sharedLogicCore.Defs.LevelDefs[i].Level;
                if (predicate(state))
                {
                    list.Add(state);
                    state = null;
                }
            }

            return list;
        }

        /// <summary>
        /// Same walk as GetLevelStates but runs action on each match. Defaults passed to action
        /// stay unstored unless action saves them.
        /// </summary>
        public void ExecuteForEachLevelState(Predicate<CampaignLevelState> predicate, Action<CampaignLevelState> action,
            bool includeDefault)
        {
            if (!includeDefault)
            {
                for (int i = 0; i < _sharedLogicCore.State.Levels.Count; ++i)
                {
                    if (predicate(_sharedLogicCore.State.Levels[i]))
                    {
                        action(_sharedLogicCore.State.Levels[i]);
                    }
                }

                return;
            }

            var set = new HashSet<string>();
            for (int i = 0; i < _sharedLogicCore.State.Levels.Count; ++i)
            {
                set.Add(_sharedLogicCore.State.Levels[i].Id);
                if (predicate(_sharedLogicCore.State.Levels[i]))
                {
                    action(_sharedLogicCore.State.Levels[i]);
                }
            }

            CampaignLevelState state = null;
            for (int i = 0; i < _sharedLogicCore.Defs.LevelDefs.Count; ++i)
            {
                if (set.Contains(_sharedLogicCore.Defs.LevelDefs[i].Id))
                {
                    continue;
                }

                state = state ?? new CampaignLevelState {EventState = EventState.Locked, PassedCounter = 0};
                state.Id = _sharedLogicCore.Defs.LevelDefs[i].Id;
                state.CurrenLevel = _sharedLogicCore.Defs.LevelDefs[i].Level;
                if (predicate(state))
                {
                    action(state);
                    state = null;
                }
            }
        }

        /// <summary>
        /// Removes any state with the same id, then inserts at index, which is counted after the
        /// removal. TryUnlockBlockedLevel uses this to put the new event into the slot of the event
        /// it replaces.
        /// </summary>
        private void SaveLevelState(CampaignLevelState state, int index)
        {
            var levels = _sharedLogicCore.State.Levels;
            var stateToRemove = levels.Find(x => x.Id == state.Id);
            if (stateToRemove != null)
            {
                levels.Remove(stateToRemove);
            }

            levels.Insert(index, state);
        }

        /// <summary>
        /// Appends when the id is not stored. Otherwise it replaces the first state with that id in
        /// place, keeping list order.
        /// </summary>
        private void SaveLevelState(CampaignLevelState state)
        {
            var levels = _sharedLogicCore.State.Levels;
            if (!levels.Exists(x => x.Id == state.Id))
            {
                levels.Add(state);
                return;
            }

            for (int i = 0; i < levels.Count; ++i)
            {
                if (levels[i].Id != state.Id) continue;

                levels[i] = state;
                break;
            }
        }

        /// <summary>
        /// Handles a level whose BlockerId is the passed ladder level, and only if it is an event.
        /// A random unlocked stored level of that tier is moved to the end and locked. The blocked
        /// level opens in the old slot, and OldId records the id it replaced.
        /// </summary>
        private void TryUnlockBlockedLevel(CampaignLevelDef currentLevelDef)
        {
            var nextLevelDef = _sharedLogicCore.Defs.LevelDefs.FirstOrDefault(x => x.BlockerId == currentLevelDef.Id);
            if (nextLevelDef == null) return;
            if (nextLevelDef.CampaignSection == CampaignSection.CampaignSectionEvents)
            {
                var list = GetLevelStates(x => x.EventState != EventState.Locked &&
                                               _sharedLogicCore.Defs.LevelDefsById[x.Id].Tier == nextLevelDef.Tier,
                    false);

                var randomIndex = _sharedLogicCore.Context.Random.RandomInt(0, list.Count);
                var idEventToReplace = list[randomIndex].Id;
                var stateToModify = _sharedLogicCore.State.Levels.Find(x => x.Id == idEventToReplace);

                // The index is taken before the Remove/Add pair so the new event can take over the
                // replaced event's position.
                var index = _sharedLogicCore.State.Levels.IndexOf(stateToModify);
                _sharedLogicCore.State.Levels.Remove(stateToModify);
                _sharedLogicCore.State.Levels.Add(stateToModify);

                stateToModify.EventState = EventState.Locked;

                var nextState = GetLevelState(nextLevelDef.Id);
                nextState.EventState = EventState.Opened;
                nextState.OldId = stateToModify.Id;
                IsNewEventUnlocked = true;

                SaveLevelState(nextState, index);
            }
            else
            {
                // A BlockerId on any section other than events stops processing with an exception.
                throw new Exception("BlockerId supported only for events");
            }
        }

        /// <summary>
        /// PassedCounter grows on every win. A level with no stored state is left unstored, and
        /// Locked is reported so callers do not treat the win as a first pass.
        /// </summary>
        private void MarkLevelPassed(string levelId, out EventState pastState)
        {
            var state = _sharedLogicCore.State.Levels.FirstOrDefault(x => x.Id == levelId);
            if (state != null)
            {
                pastState = state.EventState;
                state.EventState = EventState.Passed;
                state.PassedCounter++;
                SaveLevelState(state);
            }
            else
            {
                pastState = EventState.Locked;
            }
        }

        /// <summary>
        /// Walks stored states in list order and counts ladder levels: it starts at 1, adds one per
        /// passed ladder, and stops at the first ladder that is not passed. Example: two passed
        /// ladders followed by an opened one gives 3. Throws for a stored id without a def.
        /// </summary>
        public int GetCurrentTier()
        {
            var num = 1; 
            for (int i = 0; i < _sharedLogicCore.State.Levels.Count; ++i)
            {
                if (_sharedLogicCore.Defs.LevelDefsById[_sharedLogicCore.State.Levels[i].Id].CampaignSection ==
                    CampaignSection.CampaignSectionLadder)
                {
                    if (_sharedLogicCore.State.Levels[i].EventState == EventState.Passed)
                    {
                        ++num;
                    }
                    else
                    {
                        return num;
                    }
                }
            }

            return num;
        }

        /// <summary>
        /// Scans tiers from index 1. The first visible tier with a BlockerId whose level is not
        /// passed makes the preceding tier current, even if that tier is hidden. An unstored
        /// blocker counts as Locked, and an unknown blocker id is skipped. If none blocks, the last
        /// visible tier is returned.
        /// </summary>
        public CampaignTierDef GetCurrentTierDef()
        {
            var def = _sharedLogicCore.Defs;
            for (int i = 1; i < def.LevelTiers.Count; ++i)
            {
                var prev = def.LevelTiers[i];
                if (prev.Hidden) continue;
                if (string.IsNullOrEmpty(prev.BlockerId)) continue;

                var blockerState = GetLevelState(prev.BlockerId);
                if (blockerState != null && blockerState.EventState != EventState.Passed)
                    return def.LevelTiers[i - 1];
            }

            return def.LevelTiers.Last(x => !x.Hidden);
        }
        
        /// <summary>
        /// First throws if no tier def has this tier.
        /// </summary>
        public CampaignTierDef GetTierDefByTier(CampaignTier tier)
        {
            var def = _sharedLogicCore.Defs;
            var campaignTierDef = def.LevelTiers.First(x => x.Tier == tier);
            return campaignTierDef;
        }

        public CountryDef GetCurrentCountry(CampaignTier tier)
        {
            return GetCurrentCountry(_sharedLogicCore.Defs.LevelTiers.First(x => x.Tier == tier));
        }

        /// <summary>
        /// Uses the home country when the tier says so. If a tier's own country equals the player's
        /// home country, it substitutes the first country that is neither the home country nor
        /// assigned to any tier.
        /// </summary>
        public CountryDef GetCurrentCountry(CampaignTierDef def)
        {
            var countryId = def.UseHomeCountry ? _sharedLogicCore.State.HomeCountry : def.CountryId;

            if (!def.UseHomeCountry && _sharedLogicCore.State.HomeCountry == def.CountryId)
                return _sharedLogicCore.Defs.Countries.First(x =>
                    x.Id != _sharedLogicCore.State.HomeCountry && !_sharedLogicCore.Defs.LevelTiers.Exists(tier =>
                        tier.CountryId == x.Id));
            return _sharedLogicCore.Defs.Countries.First(x => x.Id == countryId);
        }

        /// <summary>
        /// Records the level's event type once. First throws for an unknown level id.
        /// </summary>
        internal void SetEventTypePlayed(CommandSetEventTypePlayed cmd)
        {
            var campaignLevelDef = _sharedLogicCore.Defs.LevelDefs.First(x => x.Id == cmd.CurrentLevel);
            if (!_sharedLogicCore.State.EventTypes.Contains(campaignLevelDef.EventType)) 
                _sharedLogicCore.State.EventTypes.Add(campaignLevelDef.EventType);
        }
        
        /// <summary>
        /// Same once-only recording, with the event type given directly.
        /// </summary>
        internal void SetEventTypePlayed(CampaignEventType eventType)
        {
            if (!_sharedLogicCore.State.EventTypes.Contains(eventType)) 
                _sharedLogicCore.State.EventTypes.Add(eventType);
        }
    }
}
