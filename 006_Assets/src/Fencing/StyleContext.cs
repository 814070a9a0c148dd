/*
 * Represents one style as a Context with a name, a school group string, a description, a list of
 * actions and state flags. Its constructor asks ContainerHolder's container to fill the
 * [Dependency] fields, so the command processor and Gui are in place before SetActive can run.
 * SetActive sends a CommandSetStyle for StyleId and updates the StylesGroupsScreen if Gui returns
 * one. SwitchTraing toggles training mode and, when turning it on, selects an action in Actions;
 * DeselectAction clears that selection.
 */
using DraviBex.SharedLogicClient;
using DraviBex.UI;
using DraviBex.Utils;
using S;
using UiData;
using UnityDI;
using UnityEngine;

namespace Fencing
{
    public class StyleContext : Context
    {
        [Dependency]
        private CommandProcessor _commandProcessor;
        [Dependency]
        private Gui _gui;

        public string StyleId;
        private readonly Property<string> _privateNameProperty = new Property<string>();

        public string Name
        {
            get { return NameProperty.GetValue(); }
            set { NameProperty.SetValue(value); }
        }

        public Property<string> NameProperty
        {
            get { return _privateNameProperty; }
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

        readonly Property<string> _privateDescriptionProperty = new Property<string>();

        public string Description
        {
            get { return DescriptionProperty.GetValue(); }
            set { DescriptionProperty.SetValue(value); }
        }

        public Property<string> DescriptionProperty
        {
            get { return _privateDescriptionProperty; }
        }

        private readonly Collection<BattleActionContext> _privateActions = new Collection<BattleActionContext>();
        public Collection<BattleActionContext> Actions
        {
            get { return _privateActions; }
        }

        private readonly Property<bool> _privateActivatedProperty = new Property<bool>();
        public bool Activated
        {
            get { return ActivatedProperty.GetValue(); }
            set { ActivatedProperty.SetValue(value); }
        }
        public Property<bool> ActivatedProperty
        {
            get { return _privateActivatedProperty; }
        }

        public readonly VariableContext<PropertyContext> PropertyEzVariableContext = new VariableContext<PropertyContext>(null);

        public PropertyContext Property
        {
            get { return PropertyEzVariableContext.Value; }
            set { PropertyEzVariableContext.Value = value; }
        }

        readonly Property<bool> _privateLockedProperty = new Property<bool>();

        public bool Locked
        {
            get { return LockedProperty.GetValue(); }
            set { LockedProperty.SetValue(value); }
        }

        public Property<bool> LockedProperty
        {
            get { return _privateLockedProperty; }
        }

        /// <summary>
        /// BuildUp runs on every construction, so a StyleContext made with new still gets
        /// _commandProcessor and _gui; without it SetActive would use null fields.
        /// </summary>
        public StyleContext() {
            ContainerHolder.Container.BuildUp(this);
        }

        [BindableMethod]
        public void SetActive()
        {
            // StyleId is the only data the command carries, so it must be set before SetActive is
            // called.
            _commandProcessor.ExecuteCommand(new CommandSetStyle {StyleId = StyleId});
            StylesGroupsScreen stylesGroupsScreen = _gui.Get<StylesGroupsScreen>();
            // Gui.Get can yield null here; the check then skips the screen update, while the
            // command above has already been sent.
            if (stylesGroupsScreen != null)
            {
                stylesGroupsScreen.UpdateSelectedTrainGroupContext(this);
            }
        }

        [BindableMethod]
        public void SwitchTraing()
        {
            // Turning training off leaves the current selection in Actions as it is; only turning
            // it on changes the selection.
            if (IsTraining)
            {
                IsTraining = false;
            }
            else
            {
                IsTraining = true;
                bool founded = false;
                // Scans in order and selects the first action not yet learned: with actions
                // learned, unlearned, unlearned, the loop stops at index 1.
                for (int i = 0; i < Actions.Count; i++)
                {
                    BattleActionContext actionModel = Actions.GetItem(i);
                    if (!actionModel.IsLearned)
                    {
                        Actions.SelectItem(i);
                        founded = true;
                        break;
                    }
                }
                // When every action is learned, or the list is empty, the loop finds nothing and
                // index 0 is selected.
                if (!founded)
                {
                    Actions.SelectItem(0);
                }
            }
        }

        [BindableMethod]
        public void DeselectAction()
        {
            // Uses -1 rather than a valid index; switching training off and on again picks a new
            // index by the rule above.
            Actions.SelectItem(-1);
        }

        private readonly Property<bool> _privateIsTrainingProperty = new Property<bool>();

        public bool IsTraining
        {
            get { return IsTrainingProperty.GetValue(); }
            set { IsTrainingProperty.SetValue(value); }
        }

        public Property<bool> IsTrainingProperty
        {
            get { return _privateIsTrainingProperty; }
        }

        public object Model { get; private set; }
    }
}
