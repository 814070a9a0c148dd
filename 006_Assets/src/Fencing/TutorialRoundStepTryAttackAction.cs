using S;

namespace Fencing
{
    /// <summary>
    /// The player reaches the opponent with the step's move (any move when it names none) as often as the step
    /// repeats: a touch, or for a feint, which never means to touch, a feint that reaches (it draws the opponent).
    /// A touch the opponent makes is a failed try.
    /// </summary>
    public class TutorialRoundStepTryAttackAction : TutorialRoundStepBase
    {
        private bool _watchesFeints;

        public TutorialRoundStepTryAttackAction(TutorialRoundBase round, int repeats, BattleActionSlot[] slots,
            bool resetSportsmans, BattleActionType actionType = BattleActionType.Null)
            : base(round, repeats, slots, resetSportsmans, actionType)
        {
        }

        protected override void OnActivated()
        {
            if (!_watchesFeints)
            {
                _watchesFeints = true;
                Player.SportsmanAttack.OnHitResult += OnPlayerHitResult;
            }
        }

        public override void OnPlayerDealDamage(BattleAction action)
        {
            if (IsTrying && IsStepAction(action))
                OnTouch(action);
        }

        public override void OnOpponentDealDamage(BattleAction action)
        {
            if (IsTrying)
                Fail();
        }

        public override void Dispose()
        {
            if (_watchesFeints)
            {
                _watchesFeints = false;
                Player.SportsmanAttack.OnHitResult -= OnPlayerHitResult;
            }

            base.Dispose();
        }

        protected virtual void OnTouch(BattleAction action)
        {
            Succeed();
        }

        protected bool IsStepAction(BattleAction action)
        {
            return ActionType == BattleActionType.Null || action.Type == ActionType;
        }

        private void OnPlayerHitResult(HitResult result)
        {
            var action = Player.SportsmanAttack.CurrentAction;
            if (result == HitResult.FAKE_MISS && IsTrying && action != null && IsStepAction(action))
                OnTouch(action);
        }
    }
}
