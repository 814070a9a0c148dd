using S;

namespace Fencing
{
    /// <summary>
    /// A bout: every touch ends the round and the step goes on in the next one, until the player has scored the
    /// step's repeats.
    /// </summary>
    public class TutorialRoundStepScoreHits : TutorialRoundStepBase
    {
        public TutorialRoundStepScoreHits(TutorialRoundBase round, int repeats, BattleActionSlot[] slots,
            bool resetSportsmans) : base(round, repeats, slots, resetSportsmans)
        {
        }

        public override bool ContinueToNextRound
        {
            get { return RepeatsDone < Repeats; }
        }

        public override void OnPlayerDealDamage(BattleAction action)
        {
            if (!IsTrying)
                return;
            CountRepeat();
            GoOn();
        }

        public override void OnOpponentDealDamage(BattleAction action)
        {
            if (IsTrying)
                GoOn();
        }
    }
}
