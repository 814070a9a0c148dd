/*
 * Scores a finished tower round by filling a TowerResult. The total equals the win points alone.
 * Win points come from the tower level defs of the active mode, indexed by the current win count.
 * The next level depends only on whether the round was won. The block, attack and champion helpers
 * turn counters or the tower tier into points from the constant settings.
 */
using DraviBex.SharedLogic.Defs;
using DraviBex.SharedLogic.Entity;
using DraviBex.SharedLogic.Entities;
using DraviBex.SharedLogic.Modules;
using DraviBex.SharedLogic.Utils;
using DraviBex.SharedLogicBase;
using S;

namespace DraviBex.SharedLogic.Utils
{
    public static class MkTowerUtils
    {
        public static TowerResult CalculateTotalPoints(this TowerResult result, EloRatingGameResult roundResult, SharedLogicCore sharedLogicCore)
        {
            result.WinPoints = CalculateVictories(roundResult, sharedLogicCore);
            // On a win, the next level is the tower state's TotalWins plus 2, kept within 1 to 12.
            // TotalWins 3 gives 5, and 11 gives 12. A loss or draw resets it to 1.
            result.NextLevel = roundResult == EloRatingGameResult.GameResultWin ? LordaraMathf.Clamp(sharedLogicCore.Context.MkTowerModule.CurrentTowerState.TotalWins + 2, 1, 12) : 1;
            result.Result = roundResult;
            result.TotalPoints = result.WinPoints;
            return result;
        }

        /// <summary>
        /// Points are counter times the per-block constant, e.g. 4 × 5 = 20.
        /// </summary>
        private static int CalculateBlocks(int blocksCounter, SharedLogicCore sharedLogicCore)
        {
            var blockPoints = sharedLogicCore.ConstantSettings.BlockPoints;
            return blocksCounter * blockPoints;
        }

        private static int CalculateAttacks(int attackCounter, SharedLogicCore sharedLogicCore)
        {
            var attackPoints = sharedLogicCore.ConstantSettings.AttackPoints;
            return attackCounter * attackPoints;
        }

        private static int CalculateVictories(EloRatingGameResult gameResult, SharedLogicCore sharedLogicCore)
        {
            var result = 0;
            if (gameResult == EloRatingGameResult.GameResultWin)
            {
                // Level defs are filtered to the active mode in list order, and the module's
                // TotalWins picks the entry. With TotalWins 0, the first matching def's points are
                // used. An index at or past the filtered count throws ArgumentOutOfRangeException.
                result += sharedLogicCore.Defs.TowerLevels.FindAll(x => x.MkTowerMode == sharedLogicCore.Context.MkTowerModule.MkModeActive)[sharedLogicCore.Context.MkTowerModule.TotalWins].Points;
            }
            return result;
        }

        private static int CalculateChampionPoints(EloRatingGameResult gameResult, SharedLogicCore sharedLogicCore)
        {
            // Champion points need both a win and the module flag saying a new tower level is
            // next. Tiers other than A, B and C give 0.
            if (sharedLogicCore.Context.MkTowerModule.IsBeforeNewTowerLevel && gameResult == EloRatingGameResult.GameResultWin)
            {
                switch (sharedLogicCore.Context.MkTowerModule.TowerTier)
                {
                    case CampaignTier.MKTierA:
                        return sharedLogicCore.ConstantSettings.BronzeTowerPoints;

                    case CampaignTier.MKTierB:
                        return sharedLogicCore.ConstantSettings.SilverTowerPoints;

                    case CampaignTier.MKTierC:
                        return sharedLogicCore.ConstantSettings.GoldTowerPoints;
                }
            }

            return 0;
        }
    }
}
