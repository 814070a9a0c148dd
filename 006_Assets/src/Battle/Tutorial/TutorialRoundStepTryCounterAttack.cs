using S;

namespace Fencing
{
    /// <summary>
    /// The opponent moves (attacks or guards); time stops until the player answers with the step's counter, and the
    /// try succeeds when the counter touches. The opponent's touch fails it, and so does an answer that misses.
    /// </summary>
    public class TutorialRoundStepTryCounterAttack : TutorialRoundStepTryBlock
    {
        public TutorialRoundStepTryCounterAttack(TutorialRoundBase round, int repeats, BattleActionSlot[] slots,
            bool resetSportsmans, BattleActionType actionType) : base(round, repeats, slots, resetSportsmans, actionType)
        {
        }

        public override void OnPlayerDealDamage(BattleAction action)
        {
            if (IsActive && Answered && action.Type == ActionType)
            {
                EndTry();
                Succeed();
            }
        }

        public override void OnPlayerActionEnd()
        {
            // The counter ended without its touch (a touch ends the try before the move ends).
            if (IsActive && Answered && Player.SportsmanAttack.CurrentAction != null &&
                Player.SportsmanAttack.CurrentAction.Type == ActionType)
            {
                EndTry();
                Fail();
            }
        }

        /// <summary>Any move of the opponent's but its jumps is answered.</summary>
        protected override bool IsCue(BattleAction action)
        {
            return action.Def.Slot != BattleActionSlot.SlotJumpForward && action.Def.Slot != BattleActionSlot.SlotJumpBackward;
        }

        protected override void OnCueAnswered()
        {
        }
    }
}
