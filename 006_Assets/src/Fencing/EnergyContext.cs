using UiData;

namespace Fencing
{
    /// <summary>An energy bar: the energy there is, its maximum, when the next point comes, and the refill offers.</summary>
    public class EnergyContext : Context
    {
        public Property<int> AmountProperty { get; } = new Property<int>();
        public int Amount
        {
            get => AmountProperty.GetValue();
            set => AmountProperty.SetValue(value);
        }

        public Property<int> MaximumProperty { get; } = new Property<int>();
        public int Maximum
        {
            get => MaximumProperty.GetValue();
            set => MaximumProperty.SetValue(value);
        }

        public Property<bool> IsFullEnergyProperty { get; } = new Property<bool>();
        public bool IsFullEnergy
        {
            get => IsFullEnergyProperty.GetValue();
            set => IsFullEnergyProperty.SetValue(value);
        }

        public Property<bool> IsNoAnyEnergyProperty { get; } = new Property<bool>();
        public bool IsNoAnyEnergy
        {
            get => IsNoAnyEnergyProperty.GetValue();
            set => IsNoAnyEnergyProperty.SetValue(value);
        }

        public Property<string> TimeToRefillProperty { get; } = new Property<string>();
        public string TimeToRefill
        {
            get => TimeToRefillProperty.GetValue();
            set => TimeToRefillProperty.SetValue(value);
        }

        public Property<int> RefillCostProperty { get; } = new Property<int>();
        public int RefillCost
        {
            get => RefillCostProperty.GetValue();
            set => RefillCostProperty.SetValue(value);
        }

        public Property<int> EnergyForAdProperty { get; } = new Property<int>();
        public int EnergyForAd
        {
            get => EnergyForAdProperty.GetValue();
            set => EnergyForAdProperty.SetValue(value);
        }

        public Property<bool> IsAdRestoreProperty { get; } = new Property<bool>();
        public bool IsAdRestore
        {
            get => IsAdRestoreProperty.GetValue();
            set => IsAdRestoreProperty.SetValue(value);
        }

        public Property<string> TimeToAdRefillProperty { get; } = new Property<string>();
        public string TimeToAdRefill
        {
            get => TimeToAdRefillProperty.GetValue();
            set => TimeToAdRefillProperty.SetValue(value);
        }
    }
}
