/*
 * Records each hit for the side that dealt damage and nothing more. The round ends only through
 * the inherited checks: a side reaching the maximum hit count, or the round timer expiring.
 */
using DarkTonic.MasterAudio;
using DraviBex.UI;
using UnityDI;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Fencing
{
    public class OneTouchRound : RealtimeRound
    {
        public OneTouchRound(S.CampaignEventType battleMode)
            : base(battleMode)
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
    }
}
