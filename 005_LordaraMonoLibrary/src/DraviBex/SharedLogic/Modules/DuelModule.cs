using System;
using DraviBex.SharedLogic.Defs;
using S;

namespace DraviBex.SharedLogic.Modules
{
    /// <summary>
    /// Duel (PvP) results: the league rating moves by the PvP revenue row for the result and the power
    /// difference, and the row's card drop is given.
    /// </summary>
    public class DuelModule
    {
        private readonly SharedLogicCore _sharedLogicCore;

        public event Action<DateTime> EventDuelWin;

        public DuelModule(SharedLogicCore sharedLogicCore)
        {
            _sharedLogicCore = sharedLogicCore;
        }

        internal void ProcessResult(CommandPvpProcessResults cmd, DateTime timestamp)
        {
            CampaignLevelDef levelDef = _sharedLogicCore.Defs.LevelDefsById[cmd.CurrentLevel];
            PvpRevenueDef revenue = _sharedLogicCore.Defs.PvpRevenueDefs.Find(x => x.Result == cmd.Result && x.PowerEquals == cmd.PowerEquals);
            if (revenue == null)
                throw new Exception("No pvp revenue for " + cmd.Result + " " + cmd.PowerEquals);

            var isWin = cmd.Result == EloRatingGameResult.GameResultWin;
            _sharedLogicCore.Context.PlayerStatisticsModule.RegisterGame(isWin, levelDef.CampaignSection);

            if (isWin)
                _sharedLogicCore.Context.LeaguesModule.IncreaseLeagueRating(revenue.Rating, timestamp);
            else
                _sharedLogicCore.Context.LeaguesModule.DecreaseLeagueRating(revenue.Rating, timestamp);

            if (!string.IsNullOrEmpty(revenue.CardDropId))
                _sharedLogicCore.Context.CardDropModule.GetCardFromDrop(revenue.CardDropId);

            if (isWin)
                EventDuelWin?.Invoke(timestamp);
        }
    }
}
