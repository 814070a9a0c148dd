using S;

namespace Fencing
{
    /// <summary>
    /// The player's first campaign fight: fought by the standard rules, with no start screens before the rounds
    /// (CommonUtils.HasStartBattleScreen); RoundLogicBase.IsFirstBattle tells it apart.
    /// </summary>
    public class FirstBattleRound : StandardRound
    {
        public FirstBattleRound(CampaignEventType battleMode) : base(battleMode)
        {
        }
    }
}
