/*
 * Looks up revenue defs by id and applies one revenue to the shared state. It adds both
 * currencies, marks property owned, unlocks a locker, adds a quest and adds achievement points.
 * Each optional callback fires after its part is applied.
 */
using System;
using System.Linq;
using DraviBex.SharedLogic.Defs;
using S;

namespace DraviBex.SharedLogic.Utils
{
    public static class RevenueUtils
    {

        public static RevenueDef GetRevenueDefById(SharedLogicCore _sharedLogicCore, string revenueId)
        {
            // First throws InvalidOperationException when no revenue has this id.
            return _sharedLogicCore.Defs.Revenues.First(x => x.Id == revenueId);
        }

        internal static void GiveRevenue(SharedLogicCore _sharedLogicCore, RevenueDef revenue, DateTime dateTime, Action<RevenueDef> OnPropertyOwned = null, Action<RevenueDef> OnLockerUnlocked = null, Action<RevenueDef> OnMoneyReceived = null)
        {
            // Both amounts are always added, even when zero. The money callback below fires only
            // if one of them is positive.
            _sharedLogicCore.Context.MoneyModule.AddIngame(revenue.Ingame);
            _sharedLogicCore.Context.MoneyModule.AddReal(revenue.Real);
            if (revenue.Ingame > 0 || revenue.Real > 0)
            {
                if (OnMoneyReceived != null) OnMoneyReceived(revenue);
            }

            if (!string.IsNullOrEmpty(revenue.PropertyId))
            {
                _sharedLogicCore.Context.PropertyModule.SetPropertyAsOwned(revenue.PropertyId);
                if (OnPropertyOwned != null) OnPropertyOwned(revenue);
            }

            if (!string.IsNullOrEmpty(revenue.LockerId))
            {
                _sharedLogicCore.Context.LockerModule.Unlock(revenue.LockerId);
                if (OnLockerUnlocked != null) OnLockerUnlocked(revenue);
            }

            if (!string.IsNullOrEmpty(revenue.QuestId))
            {
                // A new QuestState carrying only the id is appended to the state list.
                _sharedLogicCore.State.QuestState.Add(new QuestState
                {
                    Id = revenue.QuestId
                });
            }

            // Any nonzero value is added, so a negative amount lowers the points.
            if (revenue.AchievementPoints != 0)
            {
                _sharedLogicCore.State.AchievementPoints += revenue.AchievementPoints;
            }
        }
    }
}
