/*
 * View model for one weapon entry. It holds bindable text fields for name, description, model and
 * tactic, plus flags for tactic availability and equipped state, and nested locker and property
 * contexts. Each value is stored in a Property<T> or VariableContext, and the plain property reads
 * and writes through it. The weapon screen reads Equipped to choose its first selection.
 */
using UiData;

namespace Fencing
{
    public class WeaponContext : Context, IModelReference
    {
        /// <summary>
        /// Holds the nested locker context; the Locker property reads and writes its Value.
        /// </summary>
        public readonly VariableContext<LockerContext> LockerEzVariableContext = new VariableContext<LockerContext>();

        public readonly VariableContext<PropertyContext> PropertyEzVariableContext = new VariableContext<PropertyContext>();

        /// <summary>
        /// Returned only through the explicit IModelReference.Model, because the public Model
        /// member is a string property.
        /// </summary>
        private object _mdl;

        public WeaponContext(object model)
        {
            _mdl = model;
        }

        /// <summary>
        /// Implemented explicitly so it does not clash with the string Model property below.
        /// </summary>
        object IModelReference.Model { get { return _mdl; } }

        private readonly Property<string> _privateNameProperty = new Property<string>();
        public Property<string> NameProperty { get { return _privateNameProperty; } }
        public string Name
        {
            get { return NameProperty.GetValue(); }
            set { NameProperty.SetValue(value); }
        }

        private readonly Property<string> _privateDescriptionProperty = new Property<string>();
        public Property<string> DescriptionProperty { get { return _privateDescriptionProperty; } }
        public string Description
        {
            get { return DescriptionProperty.GetValue(); }
            set { DescriptionProperty.SetValue(value); }
        }

        private readonly Property<string> _privateModelProperty = new Property<string>();
        public Property<string> ModelProperty { get { return _privateModelProperty; } }
        public string Model
        {
            get { return ModelProperty.GetValue(); }
            set { ModelProperty.SetValue(value); }
        }

        private readonly Property<string> _privateTacticNameProperty = new Property<string>();
        public Property<string> TacticNameProperty { get { return _privateTacticNameProperty; } }
        public string TacticName
        {
            get { return TacticNameProperty.GetValue(); }
            set { TacticNameProperty.SetValue(value); }
        }

        private readonly Property<string> _privateTacticDescProperty = new Property<string>();
        public Property<string> TacticDescProperty { get { return _privateTacticDescProperty; } }
        public string TacticDesc
        {
            get { return TacticDescProperty.GetValue(); }
            set { TacticDescProperty.SetValue(value); }
        }

        private readonly Property<bool> _privateIsTacticAvailableProperty = new Property<bool>();
        public Property<bool> IsTacticAvailableProperty { get { return _privateIsTacticAvailableProperty; } }
        public bool IsTacticAvailable
        {
            get { return IsTacticAvailableProperty.GetValue(); }
            set { IsTacticAvailableProperty.SetValue(value); }
        }

        public LockerContext Locker
        {
            get { return LockerEzVariableContext.Value; }
            set { LockerEzVariableContext.Value = value; }
        }

        /// <summary>
        /// The name clashes with the Property&lt;T&gt; type inside this class, so fields here refer
        /// to Property&lt;T&gt; with its type argument.
        /// </summary>
        public PropertyContext Property
        {
            get { return PropertyEzVariableContext.Value; }
            set { PropertyEzVariableContext.Value = value; }
        }

        private readonly Property<bool> _privateEquippedProperty = new Property<bool>();
        public Property<bool> EquippedProperty
        {
            get { return _privateEquippedProperty; }
        }
        /// <summary>
        /// ChangeWeaponScreen reads this in Awake to pick the first selected weapon.
        /// </summary>
        public bool Equipped
        {
            get { return EquippedProperty.GetValue(); }
            set { EquippedProperty.SetValue(value); }
        }
    }
}
