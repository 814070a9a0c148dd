using System;
using System.Linq;
using DraviBex.Localization;
using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Defs;
using DraviBex.SharedLogic.Modules;
using DraviBex.SharedLogicClient;
using DraviBex.UI;
using S;
using UiData;
using UnityDI;
using UnityEngine;

namespace Fencing
{
    /// <summary>
    /// The styles and schools: every style of every school as the state holds it (owned, on sale, locked), the
    /// style chosen to fence with, and the one selected to look at or train. A style newly on sale is new until
    /// the player selects it.
    /// </summary>
    public class StylesGroupsScreen : MonoBehaviour, IScreen, IReturnable
    {
        private const string MenuId = "StyleGroups";

        /// <summary>Raised when a style stops being new.</summary>
        public static event Action StyleStatesUpdated;

        [Dependency]
        private Gui _gui;
        [Dependency]
        private SharedLogicCore _sharedLogicCore;
        [Dependency]
        private CommandProcessor _commandProcessor;
        [Dependency]
        private LocalizationData _localizationData;
        [Dependency("Player")]
        private Player _player;

        private StylesGroupsContext _viewModel;

        /// <summary>The style selected to look at or train, or null.</summary>
        public StyleContext StyleContext
        {
            get { return _viewModel.SelectedGroup == null ? null : _viewModel.SelectedGroup.Style; }
        }

        private void Awake()
        {
            ContainerHolder.Container.BuildUp(this);
            _viewModel = new StylesGroupsContext(this);
            _viewModel.Groups.OnSelectionChange += OnGroupSelected;
            GetComponent<UIRootContext>().SetContext(_viewModel);
            StyleModule.StyleOpened += UpdateGroups;
            _sharedLogicCore.Context.StyleModule.OnStyleChanged += UpdateActivated;
            UpdateGroups();
        }

        private void OnDestroy()
        {
            _viewModel.Groups.OnSelectionChange -= OnGroupSelected;
            StyleModule.StyleOpened -= UpdateGroups;
            _sharedLogicCore.Context.StyleModule.OnStyleChanged -= UpdateActivated;
        }

        public void OnScreenEvent(ScreenEvent screenEvent)
        {
            if (screenEvent != ScreenEvent.Show)
                return;
            if (!_sharedLogicCore.Context.PlayerIdentity.IsMenuVisited(MenuId))
                _commandProcessor.ExecuteCommand(new CommandSetMenuVisited {MenuId = MenuId});
            // The meta tutorial's step: the styles entered (the top bar stops pointing at them, the shop shows the free
            // pack). The start's preload shows the screen once: no entry (as ElevatorController tells them apart).
            if (GameInitState.UIPreloadedFinish && !_sharedLogicCore.Context.TutorialModule.IsMetaTutorialStepPassed(MetaTutorialCydaRioersFlags.StylesFirstEnter_))
                _commandProcessor.ExecuteCommand(new CommandSetCydaRioerMetaTutorialStepPassed {flag = MetaTutorialCydaRioersFlags.StylesFirstEnter_});
            UpdateGroups();
        }

        /// <summary>Opens the screen on a style (a style newly on sale).</summary>
        public void ShowFirstTimeStyle(string styleId, GuiScreenType screenType)
        {
            _gui.Show<StylesGroupsScreen>(screenType);
            SelectStyle(styleId);
        }

        /// <summary>Opens the screen on a style that was just unlocked, playing its unlock.</summary>
        public void ShowFirstTimeGroup(string styleId, GuiScreenType screenType)
        {
            _gui.Show<StylesGroupsScreen>(screenType);
            var group = SelectStyle(styleId);
            if (group != null)
                group.AnimUnlock = true;
        }

        /// <summary>The selected style is now the one to fence with.</summary>
        public void UpdateSelectedTrainGroupContext(StyleContext styleContext)
        {
            UpdateActivated();
            SelectStyle(styleContext.StyleId);
        }

        /// <summary>Shows the selected style's info (back from learning one of its actions).</summary>
        public void ShowInfo()
        {
            _viewModel.IsInfoVisible = true;
        }

        [BindableMethod]
        public void HideInfo()
        {
            _viewModel.IsInfoVisible = false;
        }

        [BindableMethod]
        public void GoBack()
        {
            _gui.GoBack();
        }

        private GroupContext SelectStyle(string styleId)
        {
            var group = _viewModel.Groups.FirstOrDefault(g => g.Id == styleId);
            _viewModel.Groups.SelectedItem = group;
            return group;
        }

        private void UpdateGroups()
        {
            var selectedId = _viewModel.SelectedGroup == null ? null : _viewModel.SelectedGroup.Id;
            _viewModel.Groups.Clear();
            foreach (var schoolStyles in _sharedLogicCore.Defs.Styles.GroupBy(s => s.SchoolGroupId))
            {
                var index = 0;
                foreach (var style in schoolStyles)
                {
                    _viewModel.Groups.Add(CreateGroup(style, index++));
                }
            }
            SelectStyle(selectedId);
        }

        private GroupContext CreateGroup(StyleDef style, int index)
        {
            var state = _sharedLogicCore.Context.StyleModule.GetStateStyles.First(s => s.Id == style.Id).StateStyle;
            var property = new PropertyModel(style.PropertyId, style.Name).ViewModel;
            var schoolName = _localizationData.Get(style.SchoolGroupId.ToString());
            var styleContext = new StyleContext
            {
                StyleId = style.Id,
                Name = _localizationData.Get(style.Name),
                Description = _localizationData.Get(style.Description),
                SchoolGroupString = schoolName,
                Activated = style.Id == _sharedLogicCore.Context.StyleModule.CurrentStyleId,
                Locked = state != ItemStyleState.Own,
                Property = property
            };
            foreach (var actionType in style.Actions)
            {
                var action = _player.FindAction(actionType);
                if (action == null)
                    continue;
                action.UpdateViewModel();
                styleContext.Actions.Add(action.ViewModel);
            }
            return new GroupContext
            {
                Id = style.Id,
                Name = styleContext.Name,
                Style = styleContext,
                Locker = new LockerModel(style.LockerId).ViewModel,
                Property = property,
                SchoolGroup = style.SchoolGroupId,
                SchoolGroupString = schoolName,
                RomanValue = RomanNumberConvertor.ToRoman(index + 1),
                Price = property.PriceIngame,
                Owned = state == ItemStyleState.Own,
                Unlocked = state == ItemStyleState.Unlock,
                Locked = state == ItemStyleState.Lock,
                IsNew = state == ItemStyleState.Unlock && !_sharedLogicCore.Context.PlayerIdentity.IsItemSpotted(style.Id)
            };
        }

        private void UpdateActivated()
        {
            foreach (var group in _viewModel.Groups)
            {
                group.Style.Activated = group.Id == _sharedLogicCore.Context.StyleModule.CurrentStyleId;
            }
        }

        private void OnGroupSelected()
        {
            var group = _viewModel.Groups.SelectedItem;
            _viewModel.SelectedGroup = group;
            if (group == null || !group.IsNew)
                return;
            group.IsNew = false;
            _commandProcessor.ExecuteCommand(new CommandSetItemSpotted {ItemId = group.Id});
            if (StyleStatesUpdated != null)
                StyleStatesUpdated();
        }
    }
}
