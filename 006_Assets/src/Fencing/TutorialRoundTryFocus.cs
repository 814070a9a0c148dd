using S;

namespace Fencing
{
    /// <summary>
    /// The player touches the opponent with the focus bar full, the opponent's focus on as well (its evasion and
    /// block break play): each touch counts, the opponent's touch fails the try.
    /// </summary>
    public class TutorialRoundTryFocus : TutorialRoundStepTryAttackAction
    {
        private float? _aiFocusValue;

        public TutorialRoundTryFocus(TutorialRoundBase round, int repeats, BattleActionSlot[] slots,
            bool resetSportsmans) : base(round, repeats, slots, resetSportsmans)
        {
        }

        /// <summary>The opponent's focus bar is set to this share at each try.</summary>
        public void SetAIFocusValue(float normalizedValue)
        {
            _aiFocusValue = normalizedValue;
        }

        protected override void OnActivated()
        {
            base.OnActivated();
            if (_aiFocusValue != null)
                Opponent.SportsmanFocus.SetFocusValue(_aiFocusValue.Value);
        }
    }
}
