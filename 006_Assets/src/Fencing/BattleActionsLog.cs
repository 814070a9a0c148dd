using System.Collections.Generic;
using S;

namespace Fencing
{
    /// <summary>
    /// The touches of a battle, round by round: the moves that made them and whom they went to.
    /// </summary>
    public class BattleActionsLog
    {
        private class Record
        {
            public BattleAction PlayerAction;
            public BattleAction OpponentAction;
            public EloRatingGameResult Result;
            public int Round;
        }

        private readonly List<Record> _records = new List<Record>();

        public void AddData(BattleAction playerAction, BattleAction opponentAction, EloRatingGameResult result, int round)
        {
            _records.Add(new Record {PlayerAction = playerAction, OpponentAction = opponentAction, Result = result, Round = round});
        }

        /// <summary>
        /// The round's result: that of its last record (a draw while it has none).
        /// </summary>
        public EloRatingGameResult GetResult(int round)
        {
            var record = _records.FindLast(r => r.Round == round);
            return record != null ? record.Result : EloRatingGameResult.GameResultDraw;
        }

        public int GetCount()
        {
            return _records.Count;
        }
    }
}
