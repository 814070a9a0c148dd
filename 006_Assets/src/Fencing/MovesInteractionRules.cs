using UnityDI;

namespace Fencing
{
    /// <summary>
    /// Which move meets which: when a striking move reaches its hit moment, whether the opponent's move stops it.
    /// The round that makes the rules fights by them: both fencers' attacks ask them from then on.
    /// </summary>
    public abstract class MovesInteractionRulesBase
    {
        [Dependency("Player")]
        private PlayerAttack _playerAttack;
        [Dependency("Opponent")]
        private PlayerAttack _opponentAttack;

        protected MovesInteractionRulesBase()
        {
            ContainerHolder.Container.BuildUp(this);
            if (_playerAttack != null)
                _playerAttack.MovesInteractionRules = this;
            if (_opponentAttack != null)
                _opponentAttack.MovesInteractionRules = this;
        }

        public abstract bool IsStopped(PlayerAttack attacker, PlayerAttack defender);
    }

    /// <summary>
    /// The move named as the attack's counter stops it; a guard stops it unless the attack passes blocks; of two
    /// strikes the one of higher priority, at equal priority the one begun first, has the right of way.
    /// </summary>
    public class MovesInteractionRulesStandard : MovesInteractionRulesBase
    {
        public override bool IsStopped(PlayerAttack attacker, PlayerAttack defender)
        {
            var attack = attacker.CurrentAction;
            var defence = defender.CurrentAction;
            if (defence == null)
                return false;

            if (defence.Type == attack.Def.CounterAttackAction)
                return true;

            if (defender.IsInBlock)
                return !attack.Def.PassBlock;

            if (defender.IsStriking)
                return defence.Def.Priority > attack.Def.Priority ||
                       defence.Def.Priority == attack.Def.Priority && defender.ActionStartTime < attacker.ActionStartTime;

            return false;
        }
    }

    /// <summary>
    /// Sabre change-over: the defending fencer's guard holds against every attack, and of two strikes the attacking
    /// fencer's has the right of way.
    /// </summary>
    public class MovesInteractionRulesSaber : MovesInteractionRulesStandard
    {
        public override bool IsStopped(PlayerAttack attacker, PlayerAttack defender)
        {
            if (defender.CurSabreState == PlayerAttack.SabreState.DEFENDING && defender.IsInBlock)
                return true;

            if (defender.IsStriking && defender.CurSabreState != attacker.CurSabreState)
                return defender.CurSabreState == PlayerAttack.SabreState.ATTACKING;

            return base.IsStopped(attacker, defender);
        }
    }
}
