using S;

namespace Fencing
{
    /// <summary>
    /// The opponent attacks and the player's focus dodges its touch (the evasion mini-game, sure to succeed in the
    /// focus tutorial): each dodge counts; a touch taken is a failed try.
    /// </summary>
    public class TutorialRoundStepTryFocusDodge : TutorialRoundStepBase
    {
        private DefeatHitMinigameDetector _evasion;

        public TutorialRoundStepTryFocusDodge(TutorialRoundBase round, int repeats, BattleActionSlot[] slots,
            bool resetSportsmans) : base(round, repeats, slots, resetSportsmans)
        {
        }

        protected override void OnActivated()
        {
            if (_evasion == null)
            {
                Player.SportsmanAttack.OnSideStep += OnPlayerSideStep;
                _evasion = Player.DefeatHitDetector;
                _evasion.TutorialResult = true;
            }

            ShowFocusArrow(true);
        }

        public override void OnOpponentDealDamage(BattleAction action)
        {
            if (IsTrying)
                Fail();
        }

        public override void Dispose()
        {
            if (_evasion != null)
            {
                Player.SportsmanAttack.OnSideStep -= OnPlayerSideStep;
                _evasion.TutorialResult = false;
                _evasion = null;
                ShowFocusArrow(false);
            }

            base.Dispose();
        }

        private void OnPlayerSideStep(bool secondChance)
        {
            if (IsTrying)
                Succeed();
        }
    }
}
