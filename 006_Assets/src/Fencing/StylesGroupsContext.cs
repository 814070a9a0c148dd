using UiData;

namespace Fencing
{
    /// <summary>The styles screen: the styles of every school (a GroupContext a style), the one selected, and its info panel.</summary>
    public class StylesGroupsContext : Context, IModelReference
    {
        public StylesGroupsContext(object model)
        {
            Model = model;
        }

        public object Model { get; private set; }

        public Collection<GroupContext> Groups { get; } = new Collection<GroupContext>();

        public readonly VariableContext<GroupContext> SelectedGroupEzVariableContext = new VariableContext<GroupContext>(null);
        public GroupContext SelectedGroup
        {
            get => SelectedGroupEzVariableContext.Value;
            set => SelectedGroupEzVariableContext.Value = value;
        }

        public Property<bool> IsInfoVisibleProperty { get; } = new Property<bool>();
        public bool IsInfoVisible
        {
            get => IsInfoVisibleProperty.GetValue();
            set => IsInfoVisibleProperty.SetValue(value);
        }
    }
}
