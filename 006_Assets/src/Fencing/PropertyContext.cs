using UiData;

namespace Fencing
{
    /// <summary>A property a style or a weapon is bought with: its prices, and whether the player owns it.</summary>
    public class PropertyContext : Context, IModelReference
    {
        public PropertyContext(object model)
        {
            Model = model;
        }

        public object Model { get; private set; }

        public Property<string> NameProperty { get; } = new Property<string>();
        public string Name
        {
            get => NameProperty.GetValue();
            set => NameProperty.SetValue(value);
        }

        public Property<int> PriceIngameProperty { get; } = new Property<int>();
        public int PriceIngame
        {
            get => PriceIngameProperty.GetValue();
            set => PriceIngameProperty.SetValue(value);
        }

        public Property<int> PriceRealProperty { get; } = new Property<int>();
        public int PriceReal
        {
            get => PriceRealProperty.GetValue();
            set => PriceRealProperty.SetValue(value);
        }

        public Property<int> PriceTowerProperty { get; } = new Property<int>();
        public int PriceTower
        {
            get => PriceTowerProperty.GetValue();
            set => PriceTowerProperty.SetValue(value);
        }

        public Property<bool> OwnedProperty { get; } = new Property<bool>();
        public bool Owned
        {
            get => OwnedProperty.GetValue();
            set => OwnedProperty.SetValue(value);
        }
    }
}
