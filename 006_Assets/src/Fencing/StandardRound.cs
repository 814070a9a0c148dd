/*
 * Realtime round with the standard move-interaction rules, where each damaging hit by either side
 * is recorded straight away as a hit for that side.
 */
using S;
using UnityEngine;

namespace Fencing
{
    public class StandardRound : RealtimeRound
    {
        public StandardRound(CampaignEventType battleMode) : base(battleMode)
        {
            MovesInteractionRules = new MovesInteractionRulesStandard();
        }

        protected override void OnPlayerDealsDamage(BattleAction battleAction, Collider hitBox)
        {
            AddPlayerHit(battleAction);
        }

        protected override void OnOpponentDealsDamage(BattleAction battleAction, Collider hitBox)
        {
            AddOpponentHit(battleAction);
        }

        /// <summary>
        /// The base description is used as a format string whose placeholder receives MaxPoints.
        /// </summary>
        public override string GetDescription()
        {
            return string.Format(base.GetDescription(), MaxPoints);
        }
    }
}
