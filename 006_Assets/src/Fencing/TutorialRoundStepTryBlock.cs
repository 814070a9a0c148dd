using S;

namespace Fencing
{
    /// <summary>
    /// The opponent attacks; a moment into its attack the fight's time stops and the step's button is pointed at,
    /// until the player answers with the step's move (an answer already under way needs no stop). The try succeeds
    /// when the attack ends without a touch after the answer; the opponent's touch fails it.
    /// </summary>
    public class TutorialRoundStepTryBlock : TutorialRoundStepBase
    {
        private float _delayBeforeFreeze;
        private BattleAction _cue;
        private bool _answered;

        public TutorialRoundStepTryBlock(TutorialRoundBase round, int repeats, BattleActionSlot[] slots,
            bool resetSportsmans, BattleActionType actionType) : base(round, repeats, slots, resetSportsmans, actionType)
        {
        }

        /// <summary>
        /// Seconds into the opponent's move when time stops; no later than halfway to its blade's hit moment (the
        /// moves are timed by MoveTimings), so that the answer can still come in time.
        /// </summary>
        public void SetDelayBeforeFreeze(float delay)
        {
            _delayBeforeFreeze = delay;
        }

        /// <summary>The opponent made its move in this try (the cue).</summary>
        protected bool CueSeen { get; private set; }

        protected override void OnActivated()
        {
            EndTry();
        }

        /// <summary>The try is over: the next move of the opponent's is the next cue (time runs, if the cue stopped it).</summary>
        protected void EndTry()
        {
            Freeze(false);
            _cue = null;
            _answered = false;
            CueSeen = false;
        }

        public override void OnOpponentAction(BattleAction action)
        {
            if (!IsTrying || _cue != null || !IsCue(action))
                return;
            _cue = action;
            CueSeen = true;
            _answered = IsAnswering;
        }

        public override void OnPlayerAction(BattleAction action)
        {
            if (_cue == null || action.Type != ActionType)
                return;
            _answered = true;
            FocusButton(null);
            Freeze(false);
        }

        public override void OnOpponentDealDamage(BattleAction action)
        {
            if (!IsTrying)
                return;
            EndTry();
            Fail();
        }

        public override void OnOpponentActionEnd()
        {
            if (_cue == null)
                return;
            _cue = null;
            Freeze(false); // the move ended in the frame that stopped time
            if (_answered && IsTrying && CountsWhenCueEnds)
            {
                EndTry();
                Succeed();
            }
        }

        /// <summary>The opponent's move that the player answers: an attack.</summary>
        protected virtual bool IsCue(BattleAction action)
        {
            var timing = MoveTimings.Get(action.Type);
            return timing.Strikes && !timing.Fake;
        }

        /// <summary>The try counts when the opponent's move ends without a touch after the answer (a block).</summary>
        protected virtual bool CountsWhenCueEnds
        {
            get { return true; }
        }

        private bool IsAnswering
        {
            get
            {
                var current = Player.SportsmanAttack.CurrentAction;
                return current != null && current.Type == ActionType;
            }
        }

        protected override void OnUpdate()
        {
            if (_cue == null || _answered || IsFrozen || Opponent.SportsmanAttack.CurrentAction != _cue)
                return;
            if (IsAnswering)
            {
                _answered = true;
                return;
            }

            // Time stops only for an answer that can come: the step's move not cooling down (a move tried too
            // early lets the opponent's attack through).
            var slot = SlotOf(ActionType);
            var answer = Player.GetSlotAction(slot);
            var freezeAt = UnityEngine.Mathf.Min(_delayBeforeFreeze, MoveTimings.Get(_cue.Type).HitTime / 2);
            if (answer != null && Player.SportsmanAttack.IsReady(answer) &&
                UnityEngine.Time.time - Opponent.SportsmanAttack.ActionStartTime >= freezeAt)
            {
                Freeze(true);
                FocusButton(slot);
            }
        }
    }
}
