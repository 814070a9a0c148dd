/*
 * View model for a name-change UI: it keeps the object that created it as Model and exposes a
 * bindable Name string that reads and writes through NameProperty.
 */
using UiData;

namespace Fencing
{
    public class NameChangeContext : Context, IModelReference
    {
        public NameChangeContext(object model)
        {
            Model = model;
        }

        public object Model { get; private set; }

        private readonly Property<string> _privateNameProperty = new Property<string>();

        public Property<string> NameProperty => _privateNameProperty;

        public string Name
        {
            get { return NameProperty.GetValue(); }
            set { NameProperty.SetValue(value); }
        }
    }
}
