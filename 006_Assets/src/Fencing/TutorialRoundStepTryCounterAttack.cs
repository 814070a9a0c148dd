using S;

namespace Fencing
{
    /// <summary>
    /// The opponent moves (attacks or guards) and time stops as for a block, until the player answers with the
    /// step's counter; the try succeeds when the counter touches in answer to the opponent's move. The opponent's
    /// touch fails it, and so does a counter that ends without a touch.
    /// </summary>
    public class TutorialRoundStepTryCounterAttack : TutorialRoundStepTryBlock
    {
        public TutorialRoundStepTryCounterAttack(TutorialRoundBase round, int repeats, BattleActionSlot[] slots,
            bool resetSportsmans, BattleActionType actionType) : base(round, repeats, slots, resetSportsmans, actionType)
        {
        }

        public override void OnPlayerDealDamage(BattleAction action)
        {
            if (!IsTrying || !CueSeen || action.Type != ActionType)
                return;
            EndTry();
            Succeed();
        }

        public override void OnPlayerActionEnd()
        {
            // PlayerAttack tells the end before it drops the move: the counter ended without its touch.
            var action = Player.SportsmanAttack.CurrentAction;
            if (!IsTrying || !CueSeen || action == null || action.Type != ActionType)
                return;
            EndTry();
            Fail();
        }

        /// <summary>Any move of the opponent's but its jumps is answered.</summary>
        protected override bool IsCue(BattleAction action)
        {
            return action.Def.Slot != BattleActionSlot.SlotJumpForward && action.Def.Slot != BattleActionSlot.SlotJumpBackward;
        }

        /// <summary>A counter counts when it touches, not when the opponent's move ends.</summary>
        protected override bool CountsWhenCueEnds
        {
            get { return false; }
        }
    }
}
