/*
 * Holds six opponent stats as strings: Strength, Energy, Defence, Attack, Style and School. Each
 * stat is kept in a Property<string> and paired with a plain property whose getter and setter go
 * through GetValue and SetValue. Because every value is a string, any number formatting has to
 * happen before it is assigned.
 */
using UiData;

namespace Fencing
{
    public class OpponentInfoContext : Context, IModelReference
    {
        /// <summary>
        /// Getter-only auto-properties with initializers, so each Property instance is created once
        /// per context and cannot be replaced later.
        /// </summary>
        public Property<string> StrengthProperty { get; } = new Property<string>();
        public Property<string> EnergyProperty { get; } = new Property<string>();
        public Property<string> DefenceProperty { get; } = new Property<string>();
        public Property<string> AttackProperty { get; } = new Property<string>();
        public Property<string> StyleProperty { get; } = new Property<string>();
        public Property<string> SchoolProperty { get; } = new Property<string>();

        /// <summary>
        /// Sets no values itself; the stats are filled in afterwards through the setters below.
        /// </summary>
        public OpponentInfoContext()
        {
        }

        public string Strength
        {
            get { return StrengthProperty.GetValue(); }
            set { StrengthProperty.SetValue(value); }
        }

        public string Energy
        {
            get { return EnergyProperty.GetValue(); }
            set { EnergyProperty.SetValue(value); }
        }

        public string Defence
        {
            get { return DefenceProperty.GetValue(); }
            set { DefenceProperty.SetValue(value); }
        }

        public string Attack
        {
            get { return AttackProperty.GetValue(); }
            set { AttackProperty.SetValue(value); }
        }

        public string Style
        {
            get { return StyleProperty.GetValue(); }
            set { StyleProperty.SetValue(value); }
        }

        public string School
        {
            get { return SchoolProperty.GetValue(); }
            set { SchoolProperty.SetValue(value); }
        }

        public object Model { get; }
    }
}
