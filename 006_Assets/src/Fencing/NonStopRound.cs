/*
 * A realtime round scored purely by hit count. Each damage callback adds a hit to the side that
 * struck and records which side that was. It then refreshes only that side's Points from its Hits,
 * while the getters read Hits directly.
 */
using DraviBex.SharedLogic.Utils;

namespace Fencing
{
    public class NonStopRound : RealtimeRound
    {
        private bool _playerDealsDamage;

        public NonStopRound(S.CampaignEventType battleMode)
            : base(battleMode)
        {
            MovesInteractionRules = new MovesInteractionRulesStandard();
        }

        protected override void OnPlayerDealsDamage(BattleAction battleAction, UnityEngine.Collider hitBox)
        {
            AddPlayerHit(battleAction);
            // Set before UpdatePoints, which reads this flag to choose whose Points to copy from
            // Hits.
            _playerDealsDamage = true;
            UpdatePoints();
        }

        protected override void OnOpponentDealsDamage(BattleAction battleAction, UnityEngine.Collider hitBox)
        {
            AddOpponentHit(battleAction);
            _playerDealsDamage = false;
            UpdatePoints();
        }

        public override int GetPlayerPoints()
        {
            return Player.Hits;
        }

        public override int GetOpponentPoints()
        {
            return Opponent.Hits;
        }

        protected override void UpdatePoints()
        {
            if (_playerDealsDamage)
            {
                Player.Points = Player.Hits;
            }
            else
            {
                Opponent.Points = Opponent.Hits;
            }
        }
    }
}
