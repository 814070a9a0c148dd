/*
 * Tracks a daily quest where PvP wins are counted toward a reward. Wins accrue from PvP results
 * only while the quest is not locked and the reset time since the last claim has passed. Claiming
 * stores the claim time, zeroes the wins and grants the current league's daily pack, which closes
 * the window until the reset time runs out again.
 */
using DraviBex.SharedLogic.Defs;
using System;

namespace DraviBex.SharedLogic.Modules
{
    public class DailyQuestModule
    {
        private readonly SharedLogicCore _sharedLogicCore;
        private readonly LeaguesModule _leaguesModule;
        /// <summary>
        /// Not clamped, so 7 wins against a target of 5 gives 1.4, while DailyQuestProgress shows
        /// "5/5".
        /// </summary>
        public double SliderProgress => (double)_sharedLogicCore.State.DailyQuestState.Wins / _sharedLogicCore.ConstantSettings.DailyQuestWinsForReward;
        public string DailyQuestProgress => $"{Math.Min(_sharedLogicCore.State.DailyQuestState.Wins, _sharedLogicCore.ConstantSettings.DailyQuestWinsForReward)}/{_sharedLogicCore.ConstantSettings.DailyQuestWinsForReward}";

        public bool IsLocked => _sharedLogicCore.Context.LockerModule.IsLocked("duel_lock");
        /// <summary>
        /// The stored timestamp is read as DateTime ticks and the reset setting as hours, so a
        /// setting of 24 opens the quest 24 hours after the last claim.
        /// </summary>
        public DateTime TargetDateTime
        {
            get
            {
                DateTime fromTicks = new DateTime(LastUpdateTimestamp);
                return fromTicks.AddHours(_sharedLogicCore.ConstantSettings.DailyQuestResetTime);

            }
        }
        public long LastUpdateTimestamp => _sharedLogicCore.State.DailyQuestState.Timestamp;

        public DailyQuestModule(SharedLogicCore sharedLogicCore, LeaguesModule leaguesModule)
        {
            _sharedLogicCore = sharedLogicCore;
            _leaguesModule = leaguesModule;
        }

        public void ProcessResults(S.CommandPvpProcessResults cmd, DateTime commandTimestamp)
        {
            if (IsLocked)
            {
                return;
            }

            CampaignLevelDef def = _sharedLogicCore.Defs.LevelDefsById[cmd.CurrentLevel];

            if (def.CampaignSection == S.CampaignSection.CampaignSectionPVP)
            {
                // Points only count once the refresh is due, so a zero or negative span means the
                // wait after the last claim is over.
                if (TimeSpanTillDailyQuestRefresh(commandTimestamp) <= TimeSpan.Zero)
                {
                    _sharedLogicCore.State.DailyQuestState.Wins += cmd.PlayerPoints;
                }
            }
        }

        public TimeSpan TimeSpanTillDailyQuestRefresh(DateTime dateTime)
        {
            return TargetDateTime.Subtract(dateTime);
        }

        public bool CanClaimReward()
        {
            return _sharedLogicCore.State.DailyQuestState.Wins >= _sharedLogicCore.ConstantSettings.DailyQuestWinsForReward;
        }

        public void ClaimReward(long timestamp)
        {
            // Storing the claim time moves TargetDateTime forward, which blocks new wins until the
            // reset interval passes again.
            _sharedLogicCore.State.DailyQuestState.Timestamp = timestamp;
            _sharedLogicCore.State.DailyQuestState.Wins = 0;
            _sharedLogicCore.Context.PackageModule.GetPackage(_leaguesModule.CurrentLeague.OnDailyPackId);
        }


    }
}
