/*
 * Base for rounds played in real time. It wires both fighters' attack components to hit handlers
 * that subclasses implement and, when the event defines a round time, creates a countdown whose
 * expiry ends the round. A round ends when either side reaches the hit limit or the clock runs
 * out. Ending makes both fighters invulnerable until the next round is prepared. Preparing a round
 * may wait for a start screen to close before readiness is announced through ConfirmRoundPrepared.
 */
using System;
using DarkTonic.MasterAudio;
using DraviBex.SharedLogic.Utils;
using DraviBex.UI;
using UnityDI;
using UnityEngine;

namespace Fencing
{
    public abstract class RealtimeRound : RoundLogicBase
    {
        protected PlayerAttack PlayerAttack;
        protected PlayerAttack OpponentAttack;

        [Dependency]
        protected Gui Gui;

        protected RealtimeRound(S.CampaignEventType battleMode)
            : base(battleMode)
        {
            ContainerHolder.Container.BuildUp(this);
            PlayerAttack = Player.GetComponent<PlayerAttack>();
            OpponentAttack = Opponent.GetComponent<PlayerAttack>();
            PlayerAttack.OnDealDamage += OnPlayerDealsDamage;
            OpponentAttack.OnDealDamage += OnOpponentDealsDamage;
            // A round time of zero or less means no timer: RoundTimer stays null and RemainTime
            // reports float.MaxValue.
            if (RoundTime > 0)
            {
                RoundTimer = new RoundTimer(RoundTime);
                RoundTimer.OnTimerRunnedOut += OnTimeRunsOut;
            }
            
        }

        protected abstract void OnPlayerDealsDamage(BattleAction battleAction, Collider hitBox);
        protected abstract void OnOpponentDealsDamage(BattleAction battleAction, Collider hitBox);

        public override void StopGame()
        {
            base.StopGame();
            if (RoundTimer != null)
            {
                RoundTimer.StopTimer();
            }
        }

        public override bool IsJudgeVOEnabled()
        {
            return true;
        }


        public override void PrepareForBattle()
        {
            base.PrepareForBattle();
            Player.PrepareForBattle();
            Opponent.PrepareForBattle();
        }

        protected override BattleActionDispatcherBase GetActionDispatcher()
        {
            return new BattleActionDispatcherSimple();
        }

        /// <summary>
        /// Lifts the invulnerability set by FinishRound. After the first round, a start-round
        /// screen (if this event type has one) decides when the fighters are reset, and readiness
        /// is confirmed only once it closes. The first round resets the fighters immediately, even
        /// while its start screen is shown.
        /// </summary>
        public override void PrepareForNewRound()
        {
            PlayerAttack.IsInvulnerable = false;
            OpponentAttack.IsInvulnerable = false;
            if (RoundIdx > 0)
            {
                if (CommonUtils.HasStartBattleScreen(EventData.Type))
                {
                    var screen = Gui.Show<StartRoundScreen>(GuiScreenType.Popup,  false, true, false);
                    screen.Init(this);
                    screen.OnResetSportsmans += OnResetSportsmans;
                    screen.OnClose += OnRoundPrepareScreenClosed;
                }
                else
                {
                    Player.PrepareForNewRound();
                    Opponent.PrepareForNewRound();
                }
            }
            else
            {
                if (CommonUtils.HasStartBattleScreen(EventData.Type))
                {
                    var screen = Gui.Show<StartBattleScreen>(GuiScreenType.Popup, false, true, false);
                    screen.Init(this);
                    screen.OnClose += OnRoundPrepareScreenClosed;
                }
                Player.PrepareForNewRound();
                Opponent.PrepareForNewRound();
            }
            // Without a start screen nothing else raises OnRoundPrepared, so readiness is
            // confirmed here straight away.
            if (!CommonUtils.HasStartBattleScreen(EventData.Type))
            {
                ConfirmRoundPrepared();
            }
        }

        protected virtual void OnResetSportsmans(StartRoundScreen screen)
        {
            // Screen handlers detach themselves, so each shown screen triggers them at most once.
            screen.OnResetSportsmans -= OnResetSportsmans;
            Player.PrepareForNewRound();
            Opponent.PrepareForNewRound();
        }

        private void OnRoundPrepareScreenClosed(BaseScreenModel screen)
        {
            screen.OnClose -= OnRoundPrepareScreenClosed;
            ConfirmRoundPrepared();
        }

        public override void AddOpponentHit(BattleAction battleAction)
        {
            // The base call runs HitsOnChange first, so the round may already be finished by the
            // time the hit is confirmed to the attack component.
            base.AddOpponentHit(battleAction);
            OpponentAttack.ConfirmHit();
        }

        public override void AddPlayerHit(BattleAction battleAction)
        {
            base.AddPlayerHit(battleAction);
            PlayerAttack.ConfirmHit();
        }

        protected override void OnTimeRunsOut()
        {
            base.OnTimeRunsOut();

            // When the hit limit was reached, HitsOnChange has already finished the round, so the
            // timeout is neither logged nor finished again.
            if (IsMaxHits)
                return;

            IsEndedByTimeout = true;

            // The timeout is logged with no actions and a result taken from the current points.
            Log.AddData(null, null, GetResultCode(), RoundIdx);
            FinishRound();
        }
        
        protected override void FinishRound()
        {
            // Both fighters become invulnerable at the end of the round; PrepareForNewRound and
            // Dispose clear this again.
            PlayerAttack.IsInvulnerable = true;
            OpponentAttack.IsInvulnerable = true;
            base.FinishRound();
        }

        protected override void HitsOnChange()
        {
            // With MaxHits 5, the fifth hit on either side awards the round point through
            // UpdatePoints and ends the round. With MaxHits 0 this never ends it.
            if (IsMaxHits)
            {
                UpdatePoints();
                FinishRound();
            }
        }

        /// <summary>
        /// Releases the timer here instead of through the base Dispose, and nulls it so RemainTime
        /// falls back to float.MaxValue.
        /// </summary>
        public override void Dispose()
        {
            PlayerAttack.IsInvulnerable = false;
            OpponentAttack.IsInvulnerable = false;
            Player.OnHitsChanged -= HitsOnChange;
            PlayerAttack.OnDealDamage -= OnPlayerDealsDamage;
            Opponent.OnHitsChanged -= HitsOnChange;
            OpponentAttack.OnDealDamage -= OnOpponentDealsDamage;
            if (RoundTimer != null)
            {
                RoundTimer.OnTimerRunnedOut -= OnTimeRunsOut;
                RoundTimer.Dispose();
                RoundTimer = null;
            }
        }
    }
}
