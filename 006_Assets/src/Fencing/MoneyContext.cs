using UiData;

namespace Fencing
{
    /// <summary>The in-game (soft) and real (hard) money the top bars show.</summary>
    public class MoneyContext : Context
    {
        public Property<int> IngameProperty { get; } = new Property<int>();
        public int Ingame
        {
            get => IngameProperty.GetValue();
            set => IngameProperty.SetValue(value);
        }

        public Property<int> RealProperty { get; } = new Property<int>();
        public int Real
        {
            get => RealProperty.GetValue();
            set => RealProperty.SetValue(value);
        }
    }
}
