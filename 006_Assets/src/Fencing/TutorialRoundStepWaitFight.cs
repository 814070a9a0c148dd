namespace Fencing
{
    /// <summary>The fight goes on as set up for a while, then the round goes on (the opponent waits on guard).</summary>
    public class TutorialRoundStepWaitFight : TutorialRoundStepBase
    {
        private readonly float _time;

        public TutorialRoundStepWaitFight(TutorialRoundBase round, float time) : base(round, 1, null, false)
        {
            _time = time;
        }

        protected override void OnActivated()
        {
            Delay(_time, Succeed);
        }
    }
}
