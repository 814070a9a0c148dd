/*
 * Runs a round in which every scoring hit immediately awards a round point to whoever landed it.
 * When the clock runs out with unequal hits the round ends. On equal hits a warning is shown and
 * play continues, and the next hit after time is up ends the round. Two flags carry who scored
 * from the hit handlers to UpdatePoints, which uses them once. Scores are reported from hit counts
 * rather than the Points fields.
 */
using DarkTonic.MasterAudio;
using DraviBex.UI;
using UnityDI;
using UnityEngine;

namespace Fencing
{
    public class InfiniteHitsRound : RealtimeRound
    {
        [Dependency]
        private Gui _gui;

        /// <summary>
        /// Set by the hit handlers just before UpdatePoints; tells it which side gets the point.
        /// </summary>
        private bool _playerDealsDamage;
        /// <summary>
        /// Marks a hit whose point has not yet been awarded. UpdatePoints clears it, so the later
        /// call in EndByTimeOrHit does not count the same hit twice.
        /// </summary>
        private bool _dealDamage;

        public InfiniteHitsRound(S.CampaignEventType battleMode)
            : base(battleMode)
        {
            ContainerHolder.Container.BuildUp(this);
            MovesInteractionRules = new MovesInteractionRulesStandard();
        }

        protected override void OnPlayerDealsDamage(BattleAction battleAction, Collider hitBox)
        {
            AddPlayerHit(battleAction);
            _playerDealsDamage = true;
            _dealDamage = true;
            UpdatePoints();
            // RemainTime stays at or below zero only after the clock expired with hits level, so
            // this hit breaks the tie. Without a timer RemainTime is float.MaxValue and this never
            // fires.
            if (RemainTime <= 0)
            {
                EndByTimeOrHit();
            }
        }

        protected override void OnOpponentDealsDamage(BattleAction battleAction, Collider hitBox)
        {
            AddOpponentHit(battleAction);
            _playerDealsDamage = false;
            _dealDamage = true;
            UpdatePoints();
            if (RemainTime <= 0)
            {
                EndByTimeOrHit();
            }
        }

        /// <summary>
        /// Replaces the inherited timeout, which always finishes the round. For example 4–4 at the
        /// buzzer keeps the round going with a warning, while 5–4 ends it.
        /// </summary>
        protected override void OnTimeRunsOut()
        {
            if (Player.Hits != Opponent.Hits)
            {
                EndByTimeOrHit();
            }
            else
            {
                _gui.Get<HUDScreen>().SetWarningText("battle_time_left");
            }
        }

        private void EndByTimeOrHit()
        {
            _gui.Get<HUDScreen>().ClearWarningText();
            UpdatePoints();
            FinishRound();
        }

        protected override void UpdatePoints()
        {
            if (!_dealDamage)
                return;

            _dealDamage = false;
            if (_playerDealsDamage)
            {
                Player.Points++;
            }
            else
            {
                Opponent.Points++;
            }
        }

        public override string GetDescription()
        {
            // The event description is a format string whose {0} receives the round time.
            return string.Format(base.GetDescription(), RoundTime);
        }

        /// <summary>
        /// Scores shown for this mode are hit counts, not Points.
        /// </summary>
        public override int GetPlayerPoints()
        {
            return Player.Hits;
        }

        public override int GetOpponentPoints()
        {
            return Opponent.Hits;
        }
    }
}
