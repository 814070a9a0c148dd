/*
 * Manages a regenerating energy pool that refills one point per fixed interval up to a maximum.
 * The stored Amount and LastSpentTimestamp (ticks) form a baseline, and the current value is
 * derived as Amount plus the whole intervals elapsed since that timestamp. Spending, refills and
 * timer resets write a new baseline. A separate ad timer, kept as ticks in shared state, gates
 * restoring one point by watching an ad. Paid refills spend real currency and raise events.
 */
using System;
using DraviBex.SharedLogicBase;
using DraviBex.SharedLogic.Utils;

namespace DraviBex.SharedLogic.Modules
{
    public class EnergyModule
    {
        private readonly SharedLogicCore _sharedLogicCore;
        /// <summary>
        /// Filled from State.MkEnergy on first access and reused after that, so a later
        /// reassignment of State.MkEnergy is not seen here.
        /// </summary>
        private S.EnergyState _mkEnergyState;

        private S.EnergyState EnergyState => _mkEnergyState ?? (_mkEnergyState = _sharedLogicCore.State.MkEnergy);

        public event Action OnBuyEnergy;
        public event Action OnBuyEnergyWithInapp;
        public TimeSpan AdRestoreTime => TimeSpan.FromSeconds(_sharedLogicCore.ConstantSettings.MkEnergyForAdCooldown);

        public EnergyModule(SharedLogicCore sharedLogicCore)
        {
            _sharedLogicCore = sharedLogicCore;
        }

        public bool Have(DateTime time, int amount)
        {
            return GetEnergyTockensAmount(time) >= amount;
        }

        /// <summary>
        /// Folds the points regenerated so far into Amount and restarts the timer at time, so any
        /// partial progress toward the next point is dropped.
        /// </summary>
        internal void ResetSpentTimestamp(DateTime time)
        {
            EnergyState.Amount = LordaraMathf.Clamp(GetEnergyTockensAmount(time), 0, _sharedLogicCore.ConstantSettings.MaximumTockensCount);
            EnergyState.LastSpentTimestamp = time.Ticks;
        }

        internal void WatchAd(DateTime time)
        {
            // Capped at MaxEnergy by AddEnergy and leaves the regeneration timestamp unchanged,
            // while the ad cooldown restarts from time.
            AddEnergy(1);
            _sharedLogicCore.State.MkTowerLastAdWatch = time.Ticks;
        }

        internal void Spend(DateTime time, int amount)
        {
            // A negative request is turned into a positive cost, so it can never add energy.
            amount = LordaraMathf.Abs(amount);
            int currentTockensAmount = GetEnergyTockensAmount(time);
            currentTockensAmount -= amount;

            if (currentTockensAmount < 0)
            {
                throw new Exception("Not enough energy");
            }

            EnergyState.Amount = currentTockensAmount;

            // Compares the level before spending. If it was below max, the timestamp is moved back
            // by the leftover part of the current interval so that progress toward the next point
            // is kept. For example, with a 300 s interval and 750 s since the last spend, the
            // timestamp becomes time minus 150 s. If the pool was full, regeneration starts fresh
            // from time.
            if (currentTockensAmount + amount < MaxEnergy)
            {
                EnergyState.LastSpentTimestamp = time.Ticks - DurationFromLastFill(time).Ticks;
            }
            else
            {
                EnergyState.LastSpentTimestamp = time.Ticks;
            }
            HasSpentEnergy = true;
        }

        internal void BuyFullEnergy(DateTime time)
        {
            if (_sharedLogicCore.Context.MoneyModule.Real >= _sharedLogicCore.ConstantSettings.RefillCost)
            {
                // The premium balance is compared before and after SpendReal to tell whether the
                // in-app currency paid any part of the cost. That event fires before OnBuyEnergy.
                int prevMoney = _sharedLogicCore.State.RealInapp;
                _sharedLogicCore.Context.MoneyModule.SpendReal(_sharedLogicCore.ConstantSettings.RefillCost);
                
                if(prevMoney > _sharedLogicCore.State.RealInapp)
                {
                    OnBuyEnergyWithInapp?.Invoke();
                }

                SetFullEnergy(time);
                OnBuyEnergy?.Invoke();
            }
        }

        internal void AddEnergy(int amount)
        {
            EnergyState.Amount = Math.Min(MaxEnergy, EnergyState.Amount + amount);
        }

        internal void SetFullEnergy(DateTime time)
        {
            EnergyState.Amount = MaxEnergy;
            EnergyState.LastSpentTimestamp = time.Ticks;
        }

        public bool IsAdRestore(DateTime time)
        {
            return SpanToAdRestore(time) <= TimeSpan.Zero;
        }

        /// <summary>
        /// For example, Amount 2 with a 300 s interval and 750 s elapsed gives 2 + 2 = 4, which is
        /// then clamped to the range 0 to MaxEnergy.
        /// </summary>
        public int GetEnergyTockensAmount(DateTime time)
        {
            //Now many energy points you have
            int currentEnergy = EnergyState.Amount;

            //Last energy point spent time
            DateTime lastSpentTime = new DateTime(EnergyState.LastSpentTimestamp);

            //Time period when user didn't play
            TimeSpan timespanTillNow = time - lastSpentTime;

            //Calculate how long user didn't spent tockens
            double pureValue = timespanTillNow.TotalSeconds / _sharedLogicCore.ConstantSettings.OnePointRefillDurationSeconds;

            //After that you get how much energy you get automatically
            int restoreAmount = (int)pureValue;

            int result = restoreAmount + currentEnergy;

            currentEnergy = LordaraMathf.Clamp(result, 0, MaxEnergy);

            return currentEnergy;
        }

        internal void IncreaseEnergy()
        {
            // Unlike AddEnergy, no cap is applied here.
            EnergyState.Amount++;
        }

        public bool IsFullEnergy(DateTime time)
        {
            return Amount(time) == MaxEnergy;
        }

        public bool HasSpentEnergy { get; internal set; }

        public bool IsNoAnyEnergy(DateTime time)
        {
            return Amount(time) == 0;
        }

        public string TimeToRefillText(DateTime time)
        {
            return TimeSpanUtils.ToPrettyStringWithSeconds(SpanToNextRefill(time));
        }

        public string TimeToRefillAddText(DateTime time)
        {
            return TimeSpanUtils.ToPrettyStringWithSeconds(SpanToAdRestore(time));
        }

        private TimeSpan SpanToAdRestore(DateTime time)
        {
            return (new DateTime(_sharedLogicCore.State.MkTowerLastAdWatch) + AdRestoreTime) - time;
        }

        public int MaxEnergy => _sharedLogicCore.ConstantSettings.MaximumTockensCount;
        private DateTime LastSpentTimestamp => new DateTime(EnergyState.LastSpentTimestamp);
        private TimeSpan OnePointRefillDuration => TimeSpan.FromSeconds(_sharedLogicCore.ConstantSettings.OnePointRefillDurationSeconds);

        private TimeSpan DurationFromLastFill(DateTime time)
        {
            // Gives the time already spent on the current, unfinished refill interval, as the
            // remainder of the elapsed time modulo the interval length.
            return TimeSpan.FromMilliseconds(GetDurationFromLastSpent(time).TotalMilliseconds % OnePointRefillDuration.TotalMilliseconds);
        }

        private TimeSpan GetDurationFromLastSpent(DateTime time)
        {
            return time - LastSpentTimestamp;
        }

        public TimeSpan SpanToNextRefill(DateTime time)
        {
            return OnePointRefillDuration - DurationFromLastFill(time);
        }

        public TimeSpan TimeToFullTank(DateTime time)
        {
            // Adds the whole intervals still needed after the next point. For example, with
            // MaxEnergy 5, Amount 2, a 300 s interval and 100 s into it, the result is 200 s +
            // 2×300 s = 800 s. At full energy the count floors at 0, so only SpanToNextRefill is
            // returned.
            double totalMilliseconds = LordaraMathf.Max(MaxEnergy - Amount(time) - 1, 0) * OnePointRefillDuration.TotalMilliseconds;

            return SpanToNextRefill(time) + TimeSpan.FromMilliseconds(totalMilliseconds);
        }

        public int Amount(DateTime time)
        {
            return EnergyState.Amount + AmountRestoredByTime(time);
        }

        private int EmptyEnergyAmount => MaxEnergy - EnergyState.Amount;

        /// <summary>
        /// A timestamp later than time yields no restored points, and the result never exceeds the
        /// room left below MaxEnergy, so Amount tops out at the maximum.
        /// </summary>
        private int AmountRestoredByTime(DateTime time)
        {
            //Calculate how many energy points you get automatically 
            long restoreAmount = GetDurationFromLastSpent(time).Ticks / OnePointRefillDuration.Ticks;
            if (restoreAmount < 0)
            {
                return 0;
            }
            if (restoreAmount > EmptyEnergyAmount)
            {
                return EmptyEnergyAmount;
            }
            return (int)restoreAmount;
        }

        public void DebugSpendEnergy()
        {

        }
    }
}
