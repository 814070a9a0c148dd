using UiData;

namespace Fencing
{
    public class ChangeWeaponContext : Context, IModelReference
    {
        public ChangeWeaponContext(ChangeWeaponScreen model)
        {
            Model = model;
        }

        public object Model { get; private set; }

        private readonly Collection<WeaponContext> _privateObjects = new Collection<WeaponContext>();
        public Collection<WeaponContext> Objects
        {
            get { return _privateObjects; }
        }

        /// <summary>
        /// Copied from ObjectPreview.IsZoomed by ChangeWeaponScreen after every page change and
        /// every zoom toggle; nothing else writes it.
        /// </summary>
        private readonly Property<bool> _privateIsZoomedOutProperty = new Property<bool>();
        public Property<bool> IsZoomedOutProperty
        {
            get { return _privateIsZoomedOutProperty; }
        }
        public bool IsZoomedOut
        {
            get { return IsZoomedOutProperty.GetValue(); }
            set { IsZoomedOutProperty.SetValue(value); }
        }

    }
}
