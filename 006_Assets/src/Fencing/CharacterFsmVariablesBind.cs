/*
 * Mirrors a sportsman's state into the variables of its character state machine. SafeStart
 * subscribes to damage dealt by this fencer's attack, which sets TargetWasIntersected, and by the
 * opponent's attack, which sets OnGotDamage; this class only ever sets those two flags to true.
 * Each SafeUpdate copies the init, main-player and movement-direction values. It also sets the
 * happy-animation flag for certain level event types.
 */
using UnityDI;
using UnityEngine;

namespace Fencing
{
    public class CharacterFsmVariablesBind : InitableMonoBehaviour
    {
        public CharacterFSMHolder Fsm;
        [Dependency] private GameBBMediator _gameBbMediator;
        [Dependency] private SportsmanConstructor _sportsmanConstructor;
        [Dependency] private Sportsman _sportsman;
        [Dependency] private PlayerAttack _attack;
        [Dependency] private Damager _damager;
        [Dependency] private SportsmanMovement _playerMovement;
        private PlayerAttack _opponentAttack;

        protected override void SafeStart()
        {
            base.SafeStart();
            _attack.OnDealDamage += AttackOnOnIntersectTarget;
            // The opponent's attack component is read once here, so Opponent must be assigned
            // before start.
            _opponentAttack = _sportsman.Opponent.GetComponent<PlayerAttack>();
            _opponentAttack.OnDealDamage += OnDamageReceived;
        }

        void OnDamageReceived(BattleAction ba, Collider hitBox)
        {
            Fsm.Fsm.OnGotDamage = true;
        }

        void OnDestroy()
        {
            _attack.OnDealDamage -= AttackOnOnIntersectTarget;
            _opponentAttack.OnDealDamage -= OnDamageReceived;
        }

        private void AttackOnOnIntersectTarget(BattleAction ba, Collider hitBox)
        {
            Fsm.Fsm.TargetWasIntersected = true;
        }

        public override void SafeUpdate()
        {
            base.SafeUpdate();
            Fsm.Fsm.InitDone = _sportsmanConstructor.InitDone;
            Fsm.Fsm.IsMainPlayer = _sportsman.IsMainPlayer;
            Fsm.Fsm.MovementDirection = _playerMovement.MovementDirection;

            // With no current level id, the happy-animation flag keeps its previous value.
            if (_gameBbMediator.CurrentLevelId == null)
            {
                return;
            }

            // True only for customization tryouts, cups, multi-stage events and duels.
            Fsm.Fsm.HappyAnimationActivated = _gameBbMediator.CurrentLevel.Def.EventType == S.CampaignEventType.CampaignEventTypeTryCustomization ||
                                              _gameBbMediator.CurrentLevel.Def.EventType == S.CampaignEventType.CampaignEventTypeCup ||
                                              _gameBbMediator.CurrentLevel.Def.EventType == S.CampaignEventType.CampaignEventTypeMultiStage ||
                                              _gameBbMediator.CurrentLevel.Def.EventType == S.CampaignEventType.CampaignEventTypeDuel;
        }
    }
}
