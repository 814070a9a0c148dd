/*
 * Holds the display state of one group as a Context: most values live in readonly Property<T>
 * fields, each reached through a wrapper accessor and a plain typed accessor that calls GetValue
 * or SetValue on it. Two values, Locker and Property, live instead in VariableContext holders
 * created with null, so they read as null until assigned. Style, RomanValue, Price and Locked have
 * only the typed accessor, so outside code cannot reach their Property objects directly. Nothing
 * here computes a value; every value is written from outside the class.
 */
using DraviBex.SharedLogicClient;
using DraviBex.UI;
using S;
using UiData;

namespace Fencing
{
    public class GroupContext : Context
    {
        /// <summary>
        /// Plain field rather than a Property, so assigning it passes through no SetValue call;
        /// only the values behind Property fields go through SetValue.
        /// </summary>
        public string Id;
        private readonly Property<string> _privateNameProperty = new Property<string>();

        public Property<string> NameProperty
        {
            get { return _privateNameProperty; }
        }

        public string Name
        {
            get { return NameProperty.GetValue(); }
            set { NameProperty.SetValue(value); }
        }

        public StyleContext Style
        {
            get { return _privateStylesProperty.GetValue(); }
            set { _privateStylesProperty.SetValue(value); }
        }

        /// <summary>
        /// Forwards to the public LockerEzVariableContext, so callers may set the locker either
        /// here or on that holder directly; both read and write the same Value.
        /// </summary>
        public LockerContext Locker
        {
            get { return LockerEzVariableContext.Value; }
            set { LockerEzVariableContext.Value = value; }
        }

        public readonly VariableContext<LockerContext> LockerEzVariableContext = new VariableContext<LockerContext>(null);
        private readonly Property<bool> _privateAnimUnlockProperty = new Property<bool>();

        public Property<bool> AnimUnlockProperty
        {
            get { return _privateAnimUnlockProperty; }
        }

        public bool AnimUnlock
        {
            get { return AnimUnlockProperty.GetValue(); }
            set { AnimUnlockProperty.SetValue(value); }
        }

        private readonly Property<bool> _privateParticlesUnlockProperty = new Property<bool>();

        public Property<bool> ParticlesUnlockProperty
        {
            get { return _privateParticlesUnlockProperty; }
        }

        public bool ParticlesUnlock
        {
            get { return ParticlesUnlockProperty.GetValue(); }
            set { ParticlesUnlockProperty.SetValue(value); }
        }

        private readonly Property<bool> _privateIsNewProperty = new Property<bool>();

        public Property<bool> IsNewProperty
        {
            get { return _privateIsNewProperty; }
        }

        public bool IsNew
        {
            get { return IsNewProperty.GetValue(); }
            set { IsNewProperty.SetValue(value); }
        }

        /// <summary>
        /// The school group is kept twice, as the StyleSchoolType value here and as a string in
        /// SchoolGroupString; they are separate Properties, and setting one leaves the other
        /// unchanged.
        /// </summary>
        private readonly Property<StyleSchoolType> _privateSchoolGroupProperty = new Property<StyleSchoolType>();

        public Property<StyleSchoolType> SchoolGroupProperty
        {
            get { return _privateSchoolGroupProperty; }
        }

        public StyleSchoolType SchoolGroup
        {
            get { return SchoolGroupProperty.GetValue(); }
            set { SchoolGroupProperty.SetValue(value); }
        }

        private readonly Property<string> _privateSchoolGroupStringProperty = new Property<string>();

        public Property<string> SchoolGroupStringProperty
        {
            get { return _privateSchoolGroupStringProperty; }
        }

        public string SchoolGroupString
        {
            get { return SchoolGroupStringProperty.GetValue(); }
            set { SchoolGroupStringProperty.SetValue(value); }
        }

        public string RomanValue
        {
            get { return _privateRomanValueProperty.GetValue(); }
            set { _privateRomanValueProperty.SetValue(value); }
        }

        private readonly Property<string> _privateRomanValueProperty = new Property<string>();

        public int Price
        {
            get { return _privatePriceProperty.GetValue(); }
            set { _privatePriceProperty.SetValue(value); }
        }

        private readonly Property<int> _privatePriceProperty = new Property<int>();

        private readonly Property<bool> _privateUnlockedProperty = new Property<bool>();

        public Property<bool> UnlockedProperty
        {
            get { return _privateUnlockedProperty; }
        }

        /// <summary>
        /// Unlocked, Owned and Locked are three separate bool Properties; setting Unlocked does not
        /// change Locked, so whoever fills this context must set each one.
        /// </summary>
        public bool Unlocked
        {
            get { return UnlockedProperty.GetValue(); }
            set { UnlockedProperty.SetValue(value); }
        }

        private readonly Property<bool> _privateOwnedProperty = new Property<bool>();

        public Property<bool> OwnedProperty
        {
            get { return _privateOwnedProperty; }
        }

        public bool Owned
        {
            get { return OwnedProperty.GetValue(); }
            set { OwnedProperty.SetValue(value); }
        }

        public bool Locked
        {
            get { return _privateLockedProperty.GetValue(); }
            set { _privateLockedProperty.SetValue(value); }
        }

        /// <summary>
        /// These fields sit after the accessors that use them; C# runs all field initializers
        /// before the constructor body, so the Style and Locked accessors never see them unset.
        /// </summary>
        private readonly Property<StyleContext> _privateStylesProperty = new Property<StyleContext>();
        private readonly Property<bool> _privateLockedProperty = new Property<bool>();
        /// <summary>
        /// Private here, unlike the public holder of the same name in StyleContext, so Property can
        /// only be changed through the accessor below.
        /// </summary>
        private readonly VariableContext<PropertyContext> PropertyEzVariableContext = new VariableContext<PropertyContext>(null);

        public PropertyContext Property
        {
            get { return PropertyEzVariableContext.Value; }
            set { PropertyEzVariableContext.Value = value; }
        }
    }
}
