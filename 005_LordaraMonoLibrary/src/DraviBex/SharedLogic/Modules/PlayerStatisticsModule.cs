using System;
using System.Collections.Generic;
using S;

namespace DraviBex.SharedLogic.Modules
{
    /// <summary>
    /// Games and wins per section, win streaks, favourite weapon and style, wins with each style.
    /// </summary>
    public class PlayerStatisticsModule
    {
        private readonly SharedLogicCore _sharedLogicCore;

        public event Action OnWinWithNewStyle;

        public PlayerStatisticsModule(SharedLogicCore sharedLogicCore)
        {
            _sharedLogicCore = sharedLogicCore;

            var state = _sharedLogicCore.State;
            if (state.PlayerStatistics == null)
                state.PlayerStatistics = new PlayerStatistics();
            if (state.WinStatistics == null)
                state.WinStatistics = new WinStatistics();
        }

        public PlayerStatistics PlayerStatistics => _sharedLogicCore.State.PlayerStatistics;

        public WinStatistics WinStatistics => _sharedLogicCore.State.WinStatistics;

        public int TotalMoney => PlayerStatistics.TotalMoney;

        public bool StatisticsResetShowed
        {
            get { return WinStatistics.StatisticsResetShowed; }
            internal set { WinStatistics.StatisticsResetShowed = value; }
        }

        public string GetNameStructWithMaxCount(List<NameCountStruct> items)
        {
            var best = items[0];
            foreach (var item in items)
            {
                if (item.Count > best.Count)
                    best = item;
            }
            return best.Name;
        }

        internal void RegisterGame(bool isWin, CampaignSection section)
        {
            var isPvp = section == CampaignSection.CampaignSectionPVP;
            if (isPvp)
                WinStatistics.TotalPVPBattles++;
            else
                WinStatistics.TotalPVEBattles++;

            if (isWin)
            {
                if (isPvp)
                    WinStatistics.WinsInPVP++;
                else
                    WinStatistics.WinsInPVE++;
                WinStatistics.CurrentWinStreak++;
                WinStatistics.MaxWinStreak = Math.Max(WinStatistics.MaxWinStreak, WinStatistics.CurrentWinStreak);
            }
            else
            {
                WinStatistics.CurrentWinStreak = 0;
            }
        }

        internal void BattleFinishedByStatistics(string weaponId, string styleId)
        {
            Increment(PlayerStatistics.Weapons, weaponId);
            Increment(PlayerStatistics.Styles, styleId);
        }

        internal void RegisterWinWithStyleGroup(string styleGroupId)
        {
            var wins = WinStatistics.WinsWithStyleGroup.Find(x => x.StyleGroupId == styleGroupId);
            if (wins != null)
            {
                wins.Amount++;
                return;
            }

            WinStatistics.WinsWithStyleGroup.Add(new WinWithStyleGroup { StyleGroupId = styleGroupId, Amount = 1 });
            OnWinWithNewStyle?.Invoke();
        }

        private static void Increment(List<NameCountStruct> items, string name)
        {
            var item = items.Find(x => x.Name == name);
            if (item == null)
                items.Add(new NameCountStruct { Name = name, Count = 1 });
            else
                item.Count++;
        }
    }
}
