/*
 * View data for one slot: an icon, a "new" flag, active and inactive battle action contexts, and a
 * selection flag. Each value lives in a Property or Collection object. Plain accessors read and
 * write through those objects, so code bound to the Property sees the same value. The bindable
 * OnClick toggles selection.
 */
using DraviBex.SharedLogic.Entity;
using UiData;

namespace Fencing
{
    public class RepertuarSlot : Context
    {
        private readonly Property<string> _privateIconProperty = new Property<string>();
        /// <summary>
        /// Both flags start false; the icon Property gets no initial value.
        /// </summary>
        private readonly Property<bool> _privateIsNewProperty = new Property<bool>(false);
        /// <summary>
        /// The collections are readonly and handed out by reference, so callers change their
        /// contents rather than replace them.
        /// </summary>
        private readonly Collection<BattleActionContext> _privateActions = new Collection<BattleActionContext>();
        private readonly Collection<BattleActionContext> _privateInactiveActions = new Collection<BattleActionContext>();
        private readonly Property<bool> _privateSelectionActiveProperty = new Property<bool>(false);

        public Property<string> IconProperty
        {
            get { return _privateIconProperty; }
        }

        public string Icon
        {
            get { return IconProperty.GetValue(); }
            set { IconProperty.SetValue(value); }
        }

        public Property<bool> IsNewProperty
        {
            get { return _privateIsNewProperty; }
        }

        public bool IsNew
        {
            get { return IsNewProperty.GetValue(); }
            set { IsNewProperty.SetValue(value); }
        }

        public Collection<BattleActionContext> Actions
        {
            get { return _privateActions; }
        }

        public Collection<BattleActionContext> InactiveActions
        {
            get { return _privateInactiveActions; }
        }

        public Property<bool> SelectionActiveProperty
        {
            get { return _privateSelectionActiveProperty; }
        }

        public bool SelectionActive
        {
            get { return SelectionActiveProperty.GetValue(); }
            set { SelectionActiveProperty.SetValue(value); }
        }

        [BindableMethod]
        public void OnClick()
        {
            // Each click flips the flag, so two clicks restore the earlier state.
            SelectionActive = !SelectionActive;
        }
    }
}
