using S;

namespace Fencing
{
    /// <summary>The player touches the opponent with the step's move (any move when it names none) as often as the step repeats; a touch the opponent makes is a failed try.</summary>
    public class TutorialRoundStepTryAttackAction : TutorialRoundStepBase
    {
        public TutorialRoundStepTryAttackAction(TutorialRoundBase round, int repeats, BattleActionSlot[] slots,
            bool resetSportsmans, BattleActionType actionType = BattleActionType.Null)
            : base(round, repeats, slots, resetSportsmans, actionType)
        {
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

        protected virtual void OnTouch(BattleAction action)
        {
            Succeed();
        }

        protected bool IsStepAction(BattleAction action)
        {
            return ActionType == BattleActionType.Null || action.Type == ActionType;
        }
    }
}
