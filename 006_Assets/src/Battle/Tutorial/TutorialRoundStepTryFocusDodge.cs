using S;

namespace Fencing
{
    /// <summary>
    /// The opponent attacks and the player's focus dodges its touch (the evasion mini-game, sure to succeed in the
    /// focus tutorial): each dodge counts; a touch taken is a failed try.
    /// </summary>
    public class TutorialRoundStepTryFocusDodge : TutorialRoundStepBase
    {
        public TutorialRoundStepTryFocusDodge(TutorialRoundBase round, int repeats, BattleActionSlot[] slots,
            bool resetSportsmans) : base(round, repeats, slots, resetSportsmans)
        {
        }

        protected override void OnActivated()
        {
            Player.SportsmanAttack.OnSideStep -= OnPlayerSideStep;
            Player.SportsmanAttack.OnSideStep += OnPlayerSideStep;
            Player.EvasionDetector.TutorialResult = true;
            ShowFocusArrow(true);
        }

        public override void OnOpponentDealDamage(BattleAction action)
        {
            if (IsActive)
                Fail();
        }

        public override void Dispose()
        {
            Player.SportsmanAttack.OnSideStep -= OnPlayerSideStep;
            Player.EvasionDetector.TutorialResult = false;
            ShowFocusArrow(false);
            base.Dispose();
        }

        private void OnPlayerSideStep(bool secondChance)
        {
            if (IsActive)
                Succeed();
        }
    }
}
