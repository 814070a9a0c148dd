/*
 * Tracks the player's duel league rating and works out the league from it. The rating is stored in
 * DuelState.LeagueRating in shared state. CurrentLeague is recomputed from that rating on every
 * read by comparing it with each league's AchiveRating, so no separate league field exists. The
 * increase and decrease methods record the old and new rating and raise the rating events. They
 * then compare league numbers before and after the change to raise the league-up or league-down
 * event. A short list of recent duel opponents is also kept in state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DraviBex.SharedLogic.Defs;
using DraviBex.SharedLogic.Utils;

namespace DraviBex.SharedLogic.Modules
{
    public class LeaguesModule
    {
        private readonly SharedLogicCore _sharedLogicCore;
        private readonly CardDropModule _CardDropModule;

        /// <summary>
        /// Unlike ClubModule's events, these start null and are invoked with ?.
        /// </summary>
        public Action<string, DateTime> EventIncreaseLeague;
        public Action<string, DateTime> EventDecreaseLeague;
        public Action<int> EventRatingNewValue;
        public Action EventRatingChanged;

        public LeagueDef LastLeague => LeagueDefs.Last();
        public LeagueDef NextLeague
        {
            get
            {
                var nextLeagueNumber = CurrentLeague.Number + 1;
                // Past the final league number, NextLeague stays on LastLeague.
                var nextLeague = nextLeagueNumber > LeagueDefs.Count ?  LastLeague : GetLeagueByNumber(nextLeagueNumber);
                return nextLeague;
            }
        }

        /// <summary>
        /// Leagues are compared by Name.
        /// </summary>
        public bool IsLastLeagueAchieved => LastLeague.Name == CurrentLeague.Name;

        public LeagueDef GetLeagueByNumber(int number)
        {
            // The number is turned into a list index by CollectionUtils.ToIndex, so league numbers
            // must line up with list order.
            return LeagueDefs[CollectionUtils.ToIndex(number)];
        }

        public int Rating
        {
            get => _sharedLogicCore.State.DuelState.LeagueRating;
            private set => _sharedLogicCore.State.DuelState.LeagueRating = value;
        }

        public List<LeagueDef> LeagueDefs => _sharedLogicCore.Defs.LeagueDefs;
        public Dictionary<string, LeagueDef> LeagueById => _sharedLogicCore.Defs.LegueById;
        public List<int> PreviousOpponents => _sharedLogicCore.State.DuelState.PreviousOpponents;

        public LeagueDef CurrentLeague
        {
            get
            {
                // Scans from the top league down and returns the first league whose AchiveRating
                // the rating reaches, which requires defs ordered by ascending threshold. For
                // example, with thresholds 0, 100 and 300, a rating of 150 gives the second
                // league.
                for (var i = LeagueDefs.Count - 1; i >= 0; i--)
                {
                    var leagueDef = LeagueDefs[i];
                    if (!(Rating < leagueDef.AchiveRating))
                        return leagueDef;
                }
                return LeagueDefs.Last();
            }
        }

        public Tuple<int, int> LastRatingChangeData { get; private set; }

        public LeaguesModule(SharedLogicCore sharedLogicCore, CardDropModule cardDropModule)
        {
            _sharedLogicCore = sharedLogicCore;
            _CardDropModule = cardDropModule;
        }

        internal void RememberDuelOpponent(int playerId)
        {
            // Drops the oldest entry only when the count already exceeds the limit, then appends.
            // With a limit of 3 the list settles at 4 entries.
            if (_sharedLogicCore.State.DuelState.PreviousOpponents.Count > _sharedLogicCore.ConstantSettings.RememberOpponentsInDuel)
            {
                _sharedLogicCore.State.DuelState.PreviousOpponents.RemoveAt(0);
            }

            _sharedLogicCore.State.DuelState.PreviousOpponents.Add(playerId);
        }

        internal void DecreaseLeagueRating(int value, DateTime timestamp)
        {
            var oldLeagueNumber = CurrentLeague.Number;
            var oldRaiting = Rating;

            // The rating is floored at 0; increases have no upper cap.
            var newRaiting = Rating - value;
            Rating = newRaiting < 0 ? 0 : newRaiting;
            LastRatingChangeData = new Tuple<int, int>(oldRaiting, Rating);
            OnEventRatingChanged();

            // The league is checked after the change, so one event fires even if several leagues
            // are crossed, and it carries the new league's id.
            if (CurrentLeague.Number < oldLeagueNumber)
            {
                EventDecreaseLeague?.Invoke(CurrentLeague.Id, timestamp);
                _sharedLogicCore.Log("League decreased");
            }
        }

        internal void IncreaseLeagueRating(int value, DateTime timestamp)
        {
            var wasLeagueNumber = CurrentLeague.Number;
            var wasRaiting = Rating;
            Rating = Rating + value;


            LastRatingChangeData = new Tuple<int, int>(wasRaiting, Rating);
            OnEventRatingChanged();
            
            if (CurrentLeague.Number > wasLeagueNumber)
            {
                EventIncreaseLeague?.Invoke(CurrentLeague.Id, timestamp);
                _sharedLogicCore.Log("League Increased");
            }


        }

        /// <summary>
        /// LastRatingChangeData must be set before this runs, and both callers set it first.
        /// EventRatingChanged fires on every call, but EventRatingNewValue fires only when the
        /// value changed, so not when decreasing a rating that is already 0.
        /// </summary>
        protected virtual void OnEventRatingChanged()
        {
            EventRatingChanged?.Invoke();
            if (LastRatingChangeData.Item1 != LastRatingChangeData.Item2)
            {
                EventRatingNewValue?.Invoke(Rating);
            }
        }
    }
}
