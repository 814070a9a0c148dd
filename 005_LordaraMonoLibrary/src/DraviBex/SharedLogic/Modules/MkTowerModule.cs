/*
 * Runs a tower challenge for each MkTowerMode, keeping progress in the MkTowerState whose mode
 * equals MkTowerStates.ModeActive. The event list for each mode is built once from TowerLevels
 * defs, and TotalWins indexes it, so a run advances one event per won battle; every
 * ContestsInTowerLevel events form one tower level. A battle goes through BattleStarted, which
 * spends energy, and then ProcessResults. On a loss, ProcessResults resets the run; on a win, it
 * adds points, passes steps, grants drops and refunds energy. Finishing every event of a mode
 * unlocks the next mode once, and TowerAgainRoundStart walks a price chain for retries.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using DraviBex.SharedLogic.Defs;
using DraviBex.SharedLogic.Entities;
using DraviBex.SharedLogic.Entity;
using DraviBex.SharedLogic.Utils;
using DraviBex.SharedLogicBase;

namespace DraviBex.SharedLogic.Modules
{
    /// <summary>
    /// Carries the points computed for one won event; MkTowerUtils.CalculateTotalPoints fills it,
    /// and it is passed to PointsCalculated listeners.
    /// </summary>
    public class TowerResult
    {
        public int WinPoints { get; set; }
        public int TotalPoints { get; set; }
        public int NextLevel { get; set; }
        public S.EloRatingGameResult Result { get; set; }

        public override string ToString()
        {
            return
                $"Victory: {WinPoints} \n" +
                $"Total Points: {TotalPoints} \n" +
                $"Next Level: {NextLevel}";
        }
    }

    public class MkTowerModule
    {
        public event Action<S.MkTowerMode> TowerWon;
        public event Action<S.MkTowerMode> TowerLost;
        public event Action<TowerResult> PointsCalculated;
        public event Action TowerCompleted;
        public event Action TowerAgainRoundPayed;

        public Action<S.TowerStep> EventStepUnlocked;

        public bool TowerFailNotificationShowed => _sharedLogicCore.State.TowerFailNotificationShowed;
        /// <summary>
        /// Id of the event to play next: TotalWins indexes the active mode's event list, so after 3
        /// wins it is the fourth event.
        /// </summary>
        public string CurrentLevelId => _events[MkModeActive][TotalWins];
        /// <summary>
        /// Events of the current tower level: with ContestsInTowerLevel 5 and 7 wins, TowerLevel is
        /// 1 and the list holds events 5 to 9.
        /// </summary>
        public List<string> TowerEvents => CalculateElevatorEvents(TowerLevel * _constantSettings.ContestsInTowerLevel);
        public bool IsStarted => _sharedLogicCore.State.TowerStarted;
        public int TotalWins => CurrentTowerState.TotalWins;
        public int MkPoints => CurrentTowerState.MkPoints;

        public S.MkTowerMode MkModeActive => _sharedLogicCore.State.MkTowerStates.ModeActive;
        /// <summary>
        /// Null when no state exists for the active mode, and most members below dereference it.
        /// </summary>
        public S.MkTowerState CurrentTowerState => _sharedLogicCore.State.MkTowerStates.TowerModes.
                                                                    FirstOrDefault(x => x.MkTowerMode == MkModeActive);

        public List<S.MkTowerState> TowerStates => _sharedLogicCore.State.MkTowerStates.TowerModes;
        /// <summary>
        /// True on the last event of a level: with 5 contests per level, 4 or 9 wins give index 4
        /// and (4 + 1) % 5 == 0. With 5 wins the index is 0, which makes IsFirstEventOnLevel true
        /// instead.
        /// </summary>
        public bool IsBeforeNewTowerLevel => (CurrentEventIndex + 1) % _constantSettings.ContestsInTowerLevel == 0;
        public bool IsFirstEventOnLevel => CurrentEventIndex % _constantSettings.ContestsInTowerLevel == 0;
        public string LastTowerAgainStep => _sharedLogicCore.State.LastTowerAgainPrice;
        public int LastWinLeaderboardPointsBonus {
            get { return CurrentTowerState.LastWinMkPointsBonus; }
            set { CurrentTowerState.LastWinMkPointsBonus = value; }
        } 

        public int TowerLevel => CurrentTowerState.TotalWins / _constantSettings.ContestsInTowerLevel;

        /// <summary>
        /// Held only by this module; ProcessResults sets it before a win is counted and
        /// ContestFinished sets it before wins reset.
        /// </summary>
        public int LastTowerLevel { get; private set; }

        public S.CampaignTier TowerTier
        {
            get
            {
                // Only levels 0 to 2 have a tier; with 5 contests per level, 15 or more wins throw
                // here.
                switch (TowerLevel)
                {
                    case 0:
                        return S.CampaignTier.MKTierA;
                    case 1:
                        return S.CampaignTier.MKTierB;
                    case 2:
                        return S.CampaignTier.MKTierC;
                    default:
                        throw new Exception("Invalid tower level " + TowerLevel);
                }
            }
        }

        public int CurrentEventIndex => CurrentTowerState.TotalWins % _constantSettings.ContestsInTowerLevel;
        public int ContestsInTowerLevel => _constantSettings.ContestsInTowerLevel;
        /// <summary>
        /// Each access returns a fresh copy of the active mode's event list from EventsByMode.
        /// </summary>
        public List<string> _eventsCurrentMode => EventsByMode(MkModeActive);
        /// <summary>
        /// Filters the same defs in the same order as _events, so an index into a mode's events
        /// matches the level def at that index here.
        /// </summary>
        public List<TowerLevelDef> TowerLevelsByMode => _sharedLogicCore.Defs.TowerLevels
                                                                        .Where(x => x.MkTowerMode == MkModeActive)
                                                                        .ToList();

        private readonly SharedLogicCore _sharedLogicCore;
        private readonly ConstantSettings _constantSettings;

        /// <summary>
        /// Event campaign ids per tower mode, built once in the constructor; later changes to the
        /// TowerLevels defs are not picked up.
        /// </summary>
        private readonly Dictionary<S.MkTowerMode, List<string>> _events;

        public MkTowerModule(SharedLogicCore sharedLogicCore)
        {
            _sharedLogicCore = sharedLogicCore;
            _constantSettings = _sharedLogicCore.ConstantSettings;
            FillEvents(ref _events);
        }

        /// <summary>
        /// The ref parameter aliases _events, so the Add calls below fill the new dictionary. Every
        /// enum value gets an entry, which is empty when no tower level def has that mode.
        /// </summary>
        void FillEvents(ref Dictionary<S.MkTowerMode, List<string>> dictionary)
        {
            dictionary = new Dictionary<S.MkTowerMode, List<string>>();
            foreach (S.MkTowerMode mode in Enum.GetValues(typeof(S.MkTowerMode)).Cast<S.MkTowerMode>())
            {
                List<string> newRoundEvents = new List<string>();
                foreach (var @event in _sharedLogicCore.Defs.TowerLevels.FindAll(x => x.MkTowerMode == mode))
                {
                    newRoundEvents.Add(@event.CampaignId);
                }

                _events.Add(mode, newRoundEvents);
            }
        }

        /// <summary>
        /// Spends one energy per battle and resets the retry price chain to None, so the next
        /// TowerAgainRoundStart begins at the def whose Current is None.
        /// </summary>
        public void BattleStarted(DateTime dateTime)
        {
            CurrentTowerState.BattleStarted = true;
            _sharedLogicCore.Context.EnergyModule.Spend(dateTime, 1);
            _sharedLogicCore.State.LastTowerAgainPrice = "None";
        }

        public bool IsStepPassed(string id)
        {
            return CurrentTowerState.PassedEvents.Contains(id);
        }

        public void EnteredMkTower()
        {
            // A battle still flagged as started when the tower is entered again was never resolved
            // by ProcessResults, so it counts as a loss and the run resets.
            if (CurrentTowerState.BattleStarted)
            {
                TowerReset();
            }
            CurrentTowerState.BattleStarted = false;
        }

        /// <summary>
        /// Begins a run from the first event by zeroing TotalWins; MkPoints and step progress are
        /// kept.
        /// </summary>
        public void StartContest(DateTime commandTimestamp)
        {
            CurrentTowerState.ChallengeStarted = true;
            CurrentTowerState.TotalWins = 0;
        }

        public void ProcessResults
        (
            S.EloRatingGameResult roundResult, bool flawlessVictory, 
            int attacksCounter, int blocksCounter, DateTime timestamp
        )
        {
            // No result and a loss both end the run through TowerReset.
            if(roundResult == S.EloRatingGameResult.GameResultNone || roundResult == S.EloRatingGameResult.GameResultLoose)
            {
                TowerReset();
            }
            else
            {
                var result =
                     MkTowerUtils.CalculateTotalPoints(new TowerResult(), roundResult, _sharedLogicCore);

                PointsCalculated?.Invoke(result);

                // Points are added before the step check so the new total counts toward step
                // borders.
                AddedPoint(result.TotalPoints);
                CheckForStepsPassed();
                // The passed event, LastTowerLevel and the card drop all use the pre-increment
                // TotalWins, so they refer to the event just won.
                CurrentTowerState.PassedEvents.Add(CurrentLevelId);
                LastTowerLevel = TowerLevel;
                GiveTowerRoundRevenue(CurrentLevelId);
                CurrentTowerState.TotalWins++;

                // Refunds the energy spent in BattleStarted for a won battle.
                _sharedLogicCore.Context.EnergyModule.AddEnergy(1);

                // After the final event of the mode, TowerWonFirstTime runs before TowerCompleted
                // is set, so the win event and mode unlock happen only on the first completion.
                // One energy is then spent again and the run resets.
                if (CurrentTowerState.TotalWins >= _eventsCurrentMode.Count)
                {
                    TowerWonFirstTime();
                    CurrentTowerState.TowerCompleted = true;
                    _sharedLogicCore.Context.EnergyModule.Spend(timestamp, 1);
                    ContestFinished();
                }
                CurrentTowerState.BattleStarted = false;
            }
        }

        /// <summary>
        /// For each step def of the current mode whose RightBorder is at most MkPoints, marks the
        /// matching step state passed and raises EventStepUnlocked once. Since nothing in this
        /// module lowers MkPoints, steps can be reached with points gathered over several runs.
        /// </summary>
        private void CheckForStepsPassed()
        {
            var currentTowerSteps = _sharedLogicCore.Defs.TowerSteps.
                Where(step => step.TowerMode == CurrentTowerState.MkTowerMode);

            foreach (var step in currentTowerSteps)
            {
                if(MkPoints < step.RightBorder)
                    continue;

                var towerStep = CurrentTowerState.Steps.Find(x => x.StepId == step.Id);
                if (!towerStep.IsPassed)
                {
                    towerStep.IsPassed = true;
                    EventStepUnlocked?.Invoke(towerStep);
                }
            }
        }

        private void TowerWonFirstTime()
        {
            if (CurrentTowerState.TowerCompleted)
                return;

            TowerWon?.Invoke(MkModeActive);
            UnlockNextMode(MkModeActive);
        }

        /// <summary>
        /// Builds the opponent's stats from the player's strongest card of each of the five types.
        /// Each card's attack, energy and protection are scaled by its level coefficient and
        /// rounded per card.
        /// </summary>
        public CardsEffectsContainer GetOpponentCardsEffectsContainer()
        {
            var cards = new List<S.ItemCardState> {GetStrongestCard(S.ItemCardType.Body), 
                                                    GetStrongestCard(S.ItemCardType.Head),
                                                    GetStrongestCard(S.ItemCardType.Legs),
                                                    GetStrongestCard(S.ItemCardType.Banner), 
                                                    GetStrongestCard(S.ItemCardType.Weapon)};

            var container = new CardsEffectsContainer();

            foreach (var card in cards)
            {
                if(!_sharedLogicCore.Defs.ItemCardsById.ContainsKey(card.Id))
                    continue;

                var cardDef = _sharedLogicCore.Defs.ItemCardsById[card.Id];
                var lvlCoef = _sharedLogicCore.Context.CardEffectsModule.GetLevelBonusCoefOfCard(card);
                container.Attack += LordaraMathf.RoundToInt(cardDef.Attack * lvlCoef);
                container.Energy += LordaraMathf.RoundToInt(cardDef.Energy * lvlCoef);
                container.Protection += LordaraMathf.RoundToInt(cardDef.Protection * lvlCoef);
            }

            // The level def at the current win count adds a third of its power bonus to each stat:
            // a bonus of 10 gives round(3.33) = 3 per stat.
            var powerBonus = TowerLevelsByMode[TotalWins].OpponentPowerBonus;
            var totalPower = LordaraMathf.RoundToInt(powerBonus/3f);
            container.Attack += totalPower;
            container.Protection += totalPower;
            container.Energy += totalPower;

            container.RecalculatePower();
            // The opponent gets no school bonuses.
            container.SchoolBonuses = new SchoolBonuses
            {
                Banner = false,
                Body = false,
                Head = false,
                Legs = false,
                Weapon = false
            };

            return container;
        }

        /// <summary>
        /// Returns the owned card of this type with the highest (protection + attack + energy)
        /// times its level coefficient; ties keep the earlier card because the comparison is
        /// strict.
        /// </summary>
        private S.ItemCardState GetStrongestCard(S.ItemCardType type)
        {
            var typed = _sharedLogicCore.Defs.ItemCards.Where(x => x.Type == type).ToList();
            var cardsById = new Dictionary<string, ItemCardDef>();
            typed.ForEach(def => cardsById.Add(def.Id, def));
            S.ItemCardState strongestState = null;
            float power = 0f;

            // When the player owns no card of this type, a quantity-1 state of the first default
            // def stands in; First throws if the type has no default def.
            if (_sharedLogicCore.Context.ItemCardModule.OwnedCards.All(x => !cardsById.ContainsKey(x.Id)))
            {
                var cardDef = typed.First(x => x.IsDefault);
                return new S.ItemCardState()
                {
                    Id = cardDef.Id,
                    Quantity = 1
                };
            }

            foreach (var card in _sharedLogicCore.Context.ItemCardModule.OwnedCards)
            {
                if (!cardsById.ContainsKey(card.Id))
                    continue;
                
                var cardDef = cardsById[card.Id];
                var lvlCoef = _sharedLogicCore.Context.CardEffectsModule.GetLevelBonusCoefOfCard(card);
                var newPower = (cardDef.Protection + cardDef.Attack + cardDef.Energy) * lvlCoef;

                if (newPower <= power)
                    continue;

                strongestState = card;
                power = newPower;
            }

            return strongestState;
        }

        /// <summary>
        /// Enum.GetValues orders modes by underlying value. The mode after the current one is
        /// unlocked unless the current mode is last or the next one is already unlocked.
        /// </summary>
        private void UnlockNextMode(S.MkTowerMode currentMode)
        {
            var enumValues = Enum.GetValues(typeof(S.MkTowerMode));

            for (int i = 0; i < enumValues.Length; i++)
            {
                var enumMode = (S.MkTowerMode)enumValues.GetValue(i);

                if (currentMode == enumMode)
                {
                    if (i == enumValues.Length - 1)
                    {
                        return;
                    }

                    var stateToUnlock = GetModeState((S.MkTowerMode)enumValues.GetValue(i + 1));

                    if(stateToUnlock.UnlockedMode)
                        return;

                    UnlockMode(stateToUnlock.MkTowerMode);
                }
            }
        }

        /// <summary>
        /// Raises TowerLost and clears the run; MkPoints and passed steps are kept.
        /// </summary>
        public void TowerReset()
        {
            TowerLost?.Invoke(CurrentTowerState.MkTowerMode);
            CurrentTowerState.BattleStarted = false;
            ContestFinished();
        }

        /// <summary>
        /// Clears the global TowerStarted flag, which is separate from the per-mode TowerCompleted
        /// flag set in ProcessResults.
        /// </summary>
        public void CompleteTower()
        {
            _sharedLogicCore.State.TowerStarted = false;
            TowerCompleted?.Invoke();
        }

        private void ContestFinished()
        {
            CurrentTowerState.ChallengeStarted = false;
            // LastTowerLevel is taken before TotalWins is zeroed, so it still reflects the ended
            // run.
            LastTowerLevel = TowerLevel;
            CurrentTowerState.TotalWins = 0;
            CurrentTowerState.PassedEvents.Clear();
        }

        /// <summary>
        /// Switching the active mode redirects CurrentTowerState, and every property built on it,
        /// to that mode's state.
        /// </summary>
        internal void SetMode(S.MkTowerMode mode)
        {
            _sharedLogicCore.State.MkTowerStates.ModeActive = mode;
        }

        private bool HasUnlockedMode(S.MkTowerMode mode)
        {
            var state = _sharedLogicCore.State.MkTowerStates.TowerModes.FirstOrDefault(x => x.MkTowerMode == mode);
            return state.UnlockedMode;
        }

        private S.MkTowerState GetModeState(S.MkTowerMode mode)
        {
            // Throws when no state exists for the mode.
            return _sharedLogicCore.State.MkTowerStates.TowerModes.First(x => x.MkTowerMode == mode);
        }

        private void UnlockMode(S.MkTowerMode mode)
        {
            GetModeState(mode).UnlockedMode = true;
            _sharedLogicCore.Log($"{mode} mode unlocked!!!");
        }

        public void StartTower()
        {
            _sharedLogicCore.State.TowerStarted = true;
        }

        private void GiveTowerRoundRevenue(string id)
        {
            // Grants the level def's FirstWinCardDrop on every won event, using the event's
            // campaign id as the level def id.
            _sharedLogicCore.Context.CardDropModule.GetCardFromDrop(_sharedLogicCore.Defs.LevelDefsById[id].FirstWinCardDrop);
        }

        internal void GiveTowerStepRevenue(string stepId)
        {
            // Unknown step ids are ignored; otherwise the step's revenue is marked taken and the
            // drop from the card package's set is granted.
            var step = CurrentTowerState.Steps.Find(x => x.StepId == stepId);
            if (step == null) return;
            step.IsRevenueGetted = true;
            var dropId = _sharedLogicCore.Defs.TowerStepDefsById[stepId].DropId;
            _sharedLogicCore.Context.CardDropModule.GetCardFromDrop(_sharedLogicCore.Defs.CardPackageById[dropId].SetId, dropId);
        }

        private List<string> EventsByMode(S.MkTowerMode towerMode)
        {
            List<string> events = new List<string>();

            // Copies the stored list so callers cannot change _events through the result.
            foreach (var @event in _events[towerMode])
            {
                events.Add(@event);
            }

            return events;
        }

        private List<string> CalculateElevatorEvents(int currentlevel)
        {
            List<string> events = new List<string>();

            // Returns ContestsInTowerLevel consecutive events starting at index currentlevel;
            // running past the end of the list throws.
            for (int i = currentlevel; i < currentlevel + _constantSettings.ContestsInTowerLevel; i++)
            {
                events.Add(_eventsCurrentMode[i]);
            }

            return events;
        }

        internal void TowerAgainRoundStart()
        {
            // Advances the retry price chain from the step recorded in LastTowerAgainPrice.
            var priceDef = _sharedLogicCore.Defs.TowerAgainRoundPriceDefs.Find(x => x.Current == LastTowerAgainStep);

            // When the next step is Advertisement, the round is granted without charge and the
            // chain moves on.
            if (priceDef.Next == "Advertisement")
            {
                //free, it's means we need to show ad after this event to get new round payed
                _sharedLogicCore.State.LastTowerAgainPrice = priceDef.Next;
                TowerAgainRoundPayed?.Invoke();
                return;
            }

            // Otherwise the price is charged in real currency only if the player can afford it;
            // when they cannot, the chain stays where it is and no event fires.
            if (_sharedLogicCore.Context.MoneyModule.Real >= priceDef.Price)
            {
                _sharedLogicCore.Context.MoneyModule.SpendReal(priceDef.Price);
                _sharedLogicCore.State.LastTowerAgainPrice = priceDef.Next;
                TowerAgainRoundPayed?.Invoke();
            }
        }

        private void AddedPoint(int resultPoint)
        {
            CurrentTowerState.MkPoints += resultPoint;
        }

        /// <summary>
        /// Marks every mode state unlocked without logging or raising events, unlike UnlockMode.
        /// </summary>
        internal void UnlockAllModes()
        {
            foreach (var towerState in _sharedLogicCore.State.MkTowerStates.TowerModes)
            {
                towerState.UnlockedMode = true;
            }
        }
    }
}
