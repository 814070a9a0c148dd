using S;

namespace Fencing
{
    /// <summary>
    /// The player touches with the step's move begun from the movement point (a long move from its distance); a
    /// touch begun elsewhere is a failed try.
    /// </summary>
    public class TutorialRoundStepTryActionFromDist : TutorialRoundStepTryAttackAction
    {
        private bool _begunAtPoint;

        public TutorialRoundStepTryActionFromDist(TutorialRoundBase round, int repeats, BattleActionSlot[] slots,
            bool resetSportsmans, BattleActionType actionType) : base(round, repeats, slots, resetSportsmans, actionType)
        {
        }

        public override void OnPlayerAction(BattleAction action)
        {
            if (IsStepAction(action))
                _begunAtPoint = IsAtMovementPoint;
        }

        protected override void OnTouch(BattleAction action)
        {
            if (_begunAtPoint)
                Succeed();
            else
                Fail();
        }
    }
}
