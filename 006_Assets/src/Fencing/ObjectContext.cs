/*
 * Holds one selectable character entry for UI binding. Each shown value is stored in a Property,
 * exposed both as the Property object for bindings and as a plain getter/setter. SetAsActive
 * applies this entry's Id to the player's gender.
 */
using DraviBex.SharedLogic.Defs;
using S;
using UiData;
using UnityDI;

namespace Fencing
{
    public class ObjectContext : Context
    {
        /// <summary>
        /// This is compared with the player's gender to decide Activated. It is a plain field
        /// rather than a Property, so changing it notifies no binding.
        /// </summary>
        public PlayerChar Id;

        private readonly Property<string> _privateNameProperty = new Property<string>();
        private readonly Property<string> _privateDescriptionProperty = new Property<string>();
        private readonly Property<string> _privateModelProperty = new Property<string>();
        private readonly Property<bool> _privateActivatedProperty = new Property<bool>();

        public Property<string> NameProperty { get { return _privateNameProperty; } }
        public string Name
        {
            get { return NameProperty.GetValue(); }
            set { NameProperty.SetValue(value); }
        }

        public Property<string> DescriptionProperty { get { return _privateDescriptionProperty; } }
        public string Description
        {
            get { return DescriptionProperty.GetValue(); }
            set { DescriptionProperty.SetValue(value); }
        }

        public Property<string> ModelProperty { get { return _privateModelProperty; } }
        public string Model
        {
            get { return ModelProperty.GetValue(); }
            set { ModelProperty.SetValue(value); }
        }

        public Property<bool> ActivatedProperty { get { return _privateActivatedProperty; } }
        public bool Activated
        {
            get { return ActivatedProperty.GetValue(); }
            set { ActivatedProperty.SetValue(value); }
        }

        [BindableMethod]
        public void SetAsActive()
        {
            // The player is resolved from the container by the name "Player" on every call instead
            // of being injected.
            var sportsman = ContainerHolder.Container.Resolve<Player>("Player");
            sportsman.SetGender(Id);
        }
    }
}
