using System;
using DraviBex.SharedLogic.Defs;
using S;

namespace DraviBex.SharedLogic.Modules
{
    /// <summary>
    /// In-game (soft) and real (hard) money. Each is kept in two parts: money earned in the game and money
    /// that came from the bank (the Inapp parts); earned money is spent first.
    /// </summary>
    public class MoneyModule
    {
        private readonly SharedLogicCore _sharedLogicCore;

        public Action OnRealChanged = () => { };

        // For the analytics: a bank packet bought (its money type and price), money spent, the new balance.
        public Action<MoneyType, int> OnBuyMoneyPackage = (moneyType, price) => { };
        public Action<MoneyType, int> OnLogSpentMoney = (moneyType, value) => { };
        public Action<int, int, float> OnLogChangeMoneyBalance = (ingame, real, totalPurchasesToReal) => { };

        public MoneyModule(SharedLogicCore sharedLogicCore)
        {
            _sharedLogicCore = sharedLogicCore;
        }

        private SportsmanState State => _sharedLogicCore.State;

        public int Ingame => State.Ingame + State.IngameInapp;

        public int Real => State.Real + State.RealInapp;

        public int Tower => State.TowerMoney;

        public bool IsPackageWasBought(string packageId)
        {
            return State.MoneyState.MoneyPackageStates.Exists(x => x.PackageId == packageId);
        }

        internal void AddIngame(int value)
        {
            State.Ingame += value;
            State.PlayerStatistics.TotalMoney += value;
            LogChangeMoneyBalance();
        }

        internal void AddReal(int value)
        {
            State.Real += value;
            OnRealChanged();
            LogChangeMoneyBalance();
        }

        internal void SpendIngame(int value)
        {
            if (Ingame < value)
                throw new Exception("Not enough ingame money: " + Ingame + " < " + value);

            var fromEarned = Math.Min(State.Ingame, value);
            State.Ingame -= fromEarned;
            State.IngameInapp -= value - fromEarned;
            OnLogSpentMoney(MoneyType.MoneyTypeIngame, value);
            LogChangeMoneyBalance();
        }

        internal void SpendReal(int value)
        {
            if (Real < value)
                throw new Exception("Not enough real money: " + Real + " < " + value);

            var fromEarned = Math.Min(State.Real, value);
            State.Real -= fromEarned;
            State.RealInapp -= value - fromEarned;
            OnRealChanged();
            OnLogSpentMoney(MoneyType.MoneyTypeReal, value);
            LogChangeMoneyBalance();
        }

        /// <summary>
        /// A bank packet: a real money packet is paid in the store, an ingame one with real money.
        /// </summary>
        internal void BuyMoneyPacket(string packetId, DateTime timestamp)
        {
            BankCardsDef def = _sharedLogicCore.Defs.BankCards.Find(x => x.Id == packetId);
            if (def == null)
                throw new Exception("Money packet " + packetId + " doesn't exist in defs!");

            if (def.MoneyType == MoneyType.MoneyTypeReal)
            {
                State.RealInapp += def.Amount;
                OnRealChanged();
            }
            else
            {
                SpendReal((int)def.Price);
                State.IngameInapp += def.Amount;
            }

            if (!IsPackageWasBought(packetId))
                State.MoneyState.MoneyPackageStates.Add(new MoneyPackageState { PackageId = packetId });
            OnBuyMoneyPackage(def.MoneyType, (int)def.Price);
            LogChangeMoneyBalance();
        }

        private void LogChangeMoneyBalance()
        {
            OnLogChangeMoneyBalance(Ingame, Real, _sharedLogicCore.Context.AnalyticsModule.TotalAmountPurchasesToReal);
        }
    }
}
