using S;
using UnityEngine;

namespace Fencing
{
    /// <summary>
    /// The debug round (a fight started with Left Shift held): the opponent is taken off the piste, its body hidden
    /// and out of reach of every move, so the player tries the moves alone until the round's time runs out.
    /// </summary>
    public class DebugNoOpponentRound : RealtimeRound
    {
        public DebugNoOpponentRound(CampaignEventType battleMode) : base(battleMode)
        {
            MovesInteractionRules = new MovesInteractionRulesStandard();
        }

        public override bool ReplayAvailable
        {
            get { return false; }
        }

        public override void PrepareForNewRound()
        {
            base.PrepareForNewRound();
            OpponentAttack.IsInvulnerable = true;
            Opponent.BodyConstructor.SetEnabled(false);
        }

        // The opponent sits the round out: it takes no part once the round runs.
        public override void StartRound()
        {
            base.StartRound();
            Opponent.OnRoundFinished();
        }

        protected override void OnPlayerDealsDamage(BattleAction battleAction, Collider hitBox)
        {
            AddPlayerHit(battleAction);
        }

        protected override void OnOpponentDealsDamage(BattleAction battleAction, Collider hitBox)
        {
            AddOpponentHit(battleAction);
        }

        public override void Dispose()
        {
            base.Dispose();
            Opponent.BodyConstructor.SetEnabled(true);
        }
    }
}
