/*
 * Holds the state and rules shared by every kind of fencing round: the event definition chosen by
 * campaign event type, the round index, the action log, the optional round timer and the injected
 * player and opponent. Subclasses decide how hits end a round. This class counts and logs hits
 * under the round index, turns hits into round points and points into a win, loss or draw, and
 * equips item cards before battle. The round lifecycle is announced through three events:
 * OnRoundPrepared after preparation, OnRoundFinished when a round ends, and OnUpdated when
 * EndRound advances the index.
 */
using System;
using System.Linq;
using DraviBex.SharedLogic.Defs;
using DraviBex.SharedLogic.Entity;
using DraviBex.UI;
using BRITEVEX.Core;
using UnityDI;

namespace Fencing
{
    public abstract class RoundLogicBase : IDisposable
    {
        /// <summary>
        /// Events start with an empty handler, so they can be raised without a null check.
        /// </summary>
        public event Action OnUpdated = () => { };
        public event Action OnRoundFinished = () =>{};
        public event Action OnRoundPrepared = () =>{};

        protected BattleActionsLog Log;
        protected RoundTimer RoundTimer;

        [Dependency("Player")]
        protected Player Player;
        [Dependency("Opponent")]
        protected AISportsman Opponent;

        [Dependency]
        protected DraviBex.SharedLogic.SharedLogicCore SharedLogicCore;
        
        [Dependency]
        private GameBBMediator _gameBbMediator;

        protected readonly CampaignEventData EventData;

        protected RoundLogicBase(S.CampaignEventType battleMode)
        {
            // Injection must come first because SharedLogicCore, Player and Opponent are injected
            // fields used immediately below.
            ContainerHolder.Container.BuildUp(this);

            // First throws if no event definition matches the battle mode.
            EventData = SharedLogicCore.Defs.CampaignEventData.First(ced => ced.Type == battleMode);
            // Points, blocks and duel rounds are reset for both fighters; hit counts are not
            // touched here.
            RoundIdx = 0;
            Player.Points = 0;
            Player.Blocks = 0;
            Opponent.Points = 0;
            Opponent.Blocks = 0;
            Opponent.DuelRounds = 0;
            Player.DuelRounds = 0;
            Player.ViewModel.MaxPoints = MaxPoints;
            Opponent.ViewModel.MaxPoints = MaxPoints;
            Opponent.ViewModel.IsDuel = false;
            Player.ViewModel.IsDuel = false;
            Log = new BattleActionsLog();
        }

        public abstract void PrepareForNewRound();
        public abstract bool IsJudgeVOEnabled();


        public virtual float FocusMultiplier { get { return 1f; } }

        public virtual bool ReplayAvailable
        {
            get { return true; }
        }

        public MovesInteractionRulesBase MovesInteractionRules { get; protected set; }

        public int RoundIdx { get; private set; }

        public int RoundTime
        {
            get { return EventData.Time; }
        }

        public int MaxHits
        {
            get { return EventData.MaxHits; }
        }

        public int MaxPoints
        {
            get { return EventData.MaxPoints; }
        }

        /// <summary>
        /// True once either side's points reach MaxPoints; for example, 3 points of 3.
        /// </summary>
        public virtual bool IsMaxPoints { get { return Player.Points >= MaxPoints || Opponent.Points >= MaxPoints; } }

        /// <summary>
        /// A MaxHits of zero disables the hit limit.
        /// </summary>
        protected bool IsMaxHits
        {
            get { return MaxHits > 0 && (Player.Hits >= MaxHits || Opponent.Hits >= MaxHits); }
        }

        /// <summary>
        /// Without a timer, float.MaxValue stands for unlimited time, so checks such as RemainTime
        /// &lt;= 0 never pass.
        /// </summary>
        public float RemainTime
        {
            get
            {
                if (RoundTimer == null)
                    return float.MaxValue;
                return RoundTimer.RemainTime;
            }
        }

        public BattleActionDispatcherBase BattleActionDispatcher { get; protected set; }

        public bool IsEndedByTimeout { get; protected set; }

        /// <summary>
        /// Builds the dispatcher from the subclass. Only outside PvP levels does it equip item
        /// cards, taken from level presets or the player's own equipment.
        /// </summary>
        public virtual void PrepareForBattle()
        {
            BattleActionDispatcher = GetActionDispatcher();
            var currentLevelDef =SharedLogicCore.Defs.LevelDefsById[_gameBbMediator.CurrentLevelId];
            if (!currentLevelDef.IsPvp)
            {
                EquipCards();
            }
        }
        public virtual void BattleFinished()
        {
        }

        protected abstract BattleActionDispatcherBase GetActionDispatcher();

        protected void ConfirmRoundPrepared()
        {
            OnRoundPrepared();
        }

        /// <summary>
        /// Counts the hit for the whole battle and for the current round, and logs it as a win
        /// entry under the current round index. It then lets the subclass react, which may end the
        /// round.
        /// </summary>
        public virtual void AddPlayerHit(BattleAction battleAction)
        {
            Player.TotalBattleHits++;
            Player.Hits++;
            Log.AddData(battleAction, battleAction, S.EloRatingGameResult.GameResultWin, RoundIdx);
            HitsOnChange();
        }

        public virtual void AddOpponentHit(BattleAction battleAction)
        {
            Opponent.TotalBattleHits++;
            Opponent.Hits++;
            Log.AddData(battleAction, battleAction, S.EloRatingGameResult.GameResultLoose, RoundIdx);
            HitsOnChange();
        }

        protected abstract void HitsOnChange();

        public bool IsTutorial()
        {
            return GetType().IsSubclassOf(typeof(TutorialRoundBase));
        }

        public bool IsFirstBattle()
        {
            return GetType() == typeof(FirstBattleRound);
        }

        /// <summary>
        /// Awards one round point to whoever has more hits. For example, 3 hits to 2 gives the
        /// player a point, while equal hits give nobody one.
        /// </summary>
        protected virtual void UpdatePoints()
        {
            if (Player.Hits < Opponent.Hits)
            {
                Opponent.Points++;
            }
            else if (Player.Hits > Opponent.Hits)
            {
                Player.Points++;
            }
        }

        protected virtual void OnTimeRunsOut()
        {
        }

        public virtual void StopRound()
        {
            if (RoundTimer != null)
            {
                RoundTimer.StopTimer();
            }
        }

        public virtual void StopGame()
        {
        }

        public virtual int GetPlayerPoints()
        {
            return Player.Points;
        }

        public virtual int GetOpponentPoints()
        {
            return Opponent.Points;
        }

        public virtual void StartRound()
        {
            if (RoundTimer != null)
            {
                RoundTimer.RunTimer();
            }
        }

        public virtual string GetName()
        {
            return EventData.Name;

        }

        public virtual string GetDescription()
        {
            return EventData.Description;
        }
        /// <summary>
        /// Decides on accumulated points, not hits: 2 points to 1 is a win, 1 to 1 a draw.
        /// </summary>
        public virtual S.EloRatingGameResult GetResultCode()
        {
           
            if (Player.Points > Opponent.Points)
                return S.EloRatingGameResult.GameResultWin;
            
            if (Player.Points < Opponent.Points)
                return S.EloRatingGameResult.GameResultLoose;

            return S.EloRatingGameResult.GameResultDraw;
        }

        /// <summary>
        /// Reads the log for the current RoundIdx, so the answer depends on whether EndRound has
        /// already advanced the index.
        /// </summary>
        public S.EloRatingGameResult LastRoundResult
        {
            get { return Log.GetResult(RoundIdx); }
        }

        public BattleActionsLog GetLog()
        {
            return Log;
        }

        public int LogCount()
        {
            return Log.GetCount();
        }

        /// <summary>
        /// After this, later hits are logged under the next round index.
        /// </summary>
        public void EndRound()
        {
            RoundIdx++;
            OnUpdated();
        }

        /// <summary>
        /// Each fighter is notified first, then OnRoundFinished is raised to listeners.
        /// </summary>
        protected virtual void FinishRound()
        {
            Player.OnRoundFinished();
            Opponent.OnRoundFinished();
            OnRoundFinished();
        }

        public virtual void Dispose()
        {
            if (RoundTimer != null)
                RoundTimer.Dispose();
        }

        /// <summary>
        /// Forces an outcome. A win or loss records one hit with no action for that side and sets
        /// its points to MaxPoints. Any other result just finishes the round with the current
        /// scores.
        /// </summary>
        public virtual void DbgFinishBattle(S.EloRatingGameResult result)
        {
            switch (result)
            {
                case S.EloRatingGameResult.GameResultWin:
                    AddPlayerHit(null);
                    Player.Points = MaxPoints;
                    break;
                case S.EloRatingGameResult.GameResultLoose:
                    AddOpponentHit(null);
                    Opponent.Points = MaxPoints;
                    break;
            }

            FinishRound();
        }

        public void EquipCards()
        {
            // Without a player preset, the player's currently equipped cards are used. Otherwise
            // each of the preset's five slots becomes one card.
            if (_gameBbMediator.CurrentLevel.Def.PlrCustomization.IsNullOrEmpty())
            {
                Player.EquipItemCards(SharedLogicCore.Context.ItemCardModule.EquippedCards);
            }
            else
            {
                var plrCust = SharedLogicCore.Defs.ItemCardPresetsById[_gameBbMediator.CurrentLevel.Def.PlrCustomization];
                var plrCards =
                    new System.Collections.Generic.List<S.ItemCardState>()
                    {
                        new S.ItemCardState() {Id = plrCust.HeadCardId, Quantity = 1},
                        new S.ItemCardState() {Id = plrCust.BodyCardId, Quantity = 1},
                        new S.ItemCardState() {Id = plrCust.LegsCardId, Quantity = 1},
                        new S.ItemCardState() {Id = plrCust.BannerCardId, Quantity = 1},
                        new S.ItemCardState() {Id = plrCust.WeaponCardId, Quantity = 1}
                    };
                Player.EquipItemCards(plrCards);
            }

            // The opponent always gets its five cards from the level's preset.
            var oppCust = SharedLogicCore.Defs.ItemCardPresetsById[_gameBbMediator.CurrentLevel.Def.OppCustomization];

            var oppCards =
                new System.Collections.Generic.List<S.ItemCardState>()
                {
                    new S.ItemCardState() {Id = oppCust.HeadCardId, Quantity = 1},
                    new S.ItemCardState() {Id = oppCust.BodyCardId, Quantity = 1},
                    new S.ItemCardState() {Id = oppCust.LegsCardId, Quantity = 1},
                    new S.ItemCardState() {Id = oppCust.BannerCardId, Quantity = 1},
                    new S.ItemCardState() {Id = oppCust.WeaponCardId, Quantity = 1}
                };
            // The handler is attached before EquipItemCards so that an event raised by that call
            // is caught.
            if (_gameBbMediator.CurrentGameMode == GameMode.MkTower)
            {
                Opponent.EventCardEquipped += CardEquipped;
            }

            Opponent.EquipItemCards(oppCards);
        }

        private void CardEquipped()
        {
            // Detaching first makes this run once per subscription. The opponent's card effects
            // then come from the tower module.
            Opponent.EventCardEquipped -= CardEquipped;
            var container = SharedLogicCore.Context.MkTowerModule.GetOpponentCardsEffectsContainer();
            Opponent.SetCardEffectsContainer(container);
        }
    }
}
