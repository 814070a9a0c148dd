/*
 * Holds the display state of one shop package, each value kept in a UiData.Property that a plain
 * property reads or writes through GetValue and SetValue. The package object it stands for is
 * given once at construction and kept as Model.
 */
namespace Fencing.Shop
{
    class PackageContext : UiData.Context, UiData.IModelReference
    {
        public UiData.Property<string> NameProperty { get; } = new UiData.Property<string>();
        public string Name
        {
            get { return NameProperty.GetValue(); }
            set { NameProperty.SetValue(value); }
        }

        public UiData.Property<string> ImageProperty { get; } = new UiData.Property<string>();
        public string Image
        {
            get { return ImageProperty.GetValue(); }
            set { ImageProperty.SetValue(value); }
        }

        /// <summary>
        /// No plain property wraps this one; within this class only the Price setter writes it,
        /// alongside PriceProperty.
        /// </summary>
        public UiData.Property<bool> FreeProperty { get; } = new UiData.Property<bool>();

        public UiData.Property<string> PriceProperty { get; } = new UiData.Property<string>();
        /// <summary>
        /// Write-only: 250 stores "250" and Free false, while 0 stores "0" and Free true; a
        /// negative price does not count as free.
        /// </summary>
        public int Price
        {
            set
            {
                PriceProperty.SetValue(value.ToString());
                FreeProperty.SetValue(value == 0);
            }
        }

        public UiData.Property<bool> IsHardProperty { get; } = new UiData.Property<bool>();
        public bool IsHard
        {
            get { return IsHardProperty.GetValue(); }
            set { IsHardProperty.SetValue(value); }
        }

        public UiData.Property<bool> IsPackageHighlightedProperty { get; } = new UiData.Property<bool>();
        public bool IsPackageHighlighted
        {
            get { return IsPackageHighlightedProperty.GetValue(); }
            set { IsPackageHighlightedProperty.SetValue(value); }
        }

        /// <summary>
        /// Model has only a getter, so the package this context stands for is fixed once it is
        /// built.
        /// </summary>
        public PackageContext(object model)
        {
            Model = model;
        }

        public object Model { get; }
    }
}
