using S;

namespace Fencing
{
    /// <summary>
    /// A duel against another fencer (the PvP section): fought by the standard rules, each round won counting as a
    /// duel round (Sportsman.DuelRounds), which the duel's result reports and its screens show.
    /// </summary>
    public class DuelRound : StandardRound
    {
        public DuelRound(CampaignEventType battleMode) : base(battleMode)
        {
            Player.ViewModel.IsDuel = true;
            Opponent.ViewModel.IsDuel = true;
        }

        protected override void UpdatePoints()
        {
            base.UpdatePoints();
            Player.DuelRounds = Player.Points;
            Opponent.DuelRounds = Opponent.Points;
        }
    }
}
