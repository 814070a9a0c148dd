using UiData;

namespace Fencing
{
    /// <summary>
    /// The view model of a BattleAction (its Model), as the repertoire and style screens list it.
    /// </summary>
    public class BattleActionContext : Context, IModelReference
    {
        private readonly Property<string> _privateNameProperty = new Property<string>();
        private readonly Property<string> _privateDescriptionProperty = new Property<string>();
        private readonly Property<string> _privateIconProperty = new Property<string>();
        private readonly Property<bool> _privateIsActivatedProperty = new Property<bool>();
        private readonly Property<bool> _privateIsLearnedProperty = new Property<bool>();

        public BattleActionContext(BattleAction model)
        {
            Model = model;
        }

        public object Model { get; private set; }

        public Property<string> NameProperty
        {
            get { return _privateNameProperty; }
        }

        public string Name
        {
            get { return NameProperty.GetValue(); }
            set { NameProperty.SetValue(value); }
        }

        public Property<string> DescriptionProperty
        {
            get { return _privateDescriptionProperty; }
        }

        public string Description
        {
            get { return DescriptionProperty.GetValue(); }
            set { DescriptionProperty.SetValue(value); }
        }

        public Property<string> IconProperty
        {
            get { return _privateIconProperty; }
        }

        public string Icon
        {
            get { return IconProperty.GetValue(); }
            set { IconProperty.SetValue(value); }
        }

        public Property<bool> IsActivatedProperty
        {
            get { return _privateIsActivatedProperty; }
        }

        public bool IsActivated
        {
            get { return IsActivatedProperty.GetValue(); }
            set { IsActivatedProperty.SetValue(value); }
        }

        public Property<bool> IsLearnedProperty
        {
            get { return _privateIsLearnedProperty; }
        }

        public bool IsLearned
        {
            get { return IsLearnedProperty.GetValue(); }
            set { IsLearnedProperty.SetValue(value); }
        }

        public LockerContext Locker { get; set; }

        public PropertyContext Property { get; set; }
    }
}
