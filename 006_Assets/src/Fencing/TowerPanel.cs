/*
 * Builds view models for tower steps from the shared logic state and its definitions.
 * TowerStepPopupModel describes one step's reward popup; its GiveRevenue sends the claim command,
 * marks the reward taken, raises RevenueGetted and shows notifications. TowerToolbarStepContext
 * describes one step's toolbar entry, computing its slider range and button state, and forwards
 * OpenPopup to LeaderboardScreen. Both constructors call BuildUp first, so their [Dependency]
 * fields are filled before they are used.
 */
using UnityEngine;
using DG.Tweening;
using UnityDI;
using S;
using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Defs;
using DraviBex.UI;
using DraviBex.SharedLogicClient;
using UiData;

namespace Fencing
{
    internal class TowerStepPopupModel
    {
        public TowerStepPopupModel(string index)
        {
            // Must run before the lines below, since they read _sharedLogicCore.
            ContainerHolder.Container.BuildUp(this);
            ViewModel = new TowerStepPopupContext(this);
            _index = index;
            var steps = _sharedLogicCore.Context.MkTowerModule.CurrentTowerState.Steps;
            // The step id must exist in the current tower state, and it must also be a key of
            // TowerStepDefsById for the lookups that follow.
            var step = steps.Find(x => x.StepId == _index);
            ViewModel.IsRevenueReady = step.IsPassed;
            ViewModel.IsRevenueGetted = step.IsRevenueGetted;
            // Passed with revenue not yet collected gives true; passed and collected gives false;
            // not passed gives false.
            ViewModel.IsShowEffect = step.IsPassed && !step.IsRevenueGetted;
            // Two lookups in sequence: the step definition's DropId selects the card package whose
            // Image is shown.
            ViewModel.Image = _sharedLogicCore.Defs.CardPackageById[_sharedLogicCore.Defs.TowerStepDefsById[index].DropId].Image;
            ViewModel.RightBorder = _sharedLogicCore.Defs.TowerStepDefsById[index].RightBorder;
        }

        public event System.Action RevenueGetted;

        public TowerStepPopupContext ViewModel { get; private set; }

        [BindableMethod]
        public void GiveRevenue()
        {
            _commandProcessor.ExecuteCommand(new CommandGetTowerStepRevenue{ stepId = _index }, null);
            // The popup state is marked collected right after the command call, before the event
            // fires, so subscribers already see IsRevenueGetted as true.
            ViewModel.IsRevenueGetted = true;
            RevenueGetted?.Invoke();
            _fencingNotificationManager.ShowNotifications();
        }

        private string _index;
        private GameObject _popUpGameObject;

        [Dependency]
        private SharedLogicCore _sharedLogicCore;

        [Dependency]
        private CommandProcessor _commandProcessor;

        [Dependency]
        private FencingNotificationManager _fencingNotificationManager;

        [Dependency]
        private Gui _gui;
    }

    public class TowerToolbarStepContext : Context
    {
        public TowerToolbarStepContext(LeaderboardScreen model, TowerStep stepState)
        {
            // Fills _sharedLogicCore, which the slider bounds below read.
            ContainerHolder.Container.BuildUp(this);
            _model = model;
            Id = stepState.StepId;
            // The slider range comes from the step definition, LeftBorder to RightBorder, not from
            // the step's runtime state.
            MinSliderValue = _sharedLogicCore.Defs.TowerStepDefsById[stepState.StepId].LeftBorder;
            MaxSliderValue = _sharedLogicCore.Defs.TowerStepDefsById[stepState.StepId].RightBorder;

            // Three states: not passed gives "StepNotPassed"; passed but not collected gives
            // "RevenueNotGiven" with the effect on; collected gives "RevenueGiven" with the effect
            // off. The first branch leaves IsShowEffect unassigned.
            if (!stepState.IsPassed)
            {
                ButtonImage = "StepNotPassed";
            }
            else if (!stepState.IsRevenueGetted)
            {
                ButtonImage = "RevenueNotGiven";
                IsShowEffect = true;
            }
            else
            {
                ButtonImage = "RevenueGiven";
                IsShowEffect = false;
            }
        }

        public Property<int> MinSliderValueProperty { get;} = new Property<int>();
        public int MinSliderValue
        {
            get => MinSliderValueProperty.GetValue();
            set => MinSliderValueProperty.SetValue(value);
        }

        public Property<int> MaxSliderValueProperty { get;} = new Property<int>();
        public int MaxSliderValue
        {
            get => MaxSliderValueProperty.GetValue();
            set => MaxSliderValueProperty.SetValue(value);
        }

        public Property<string> ButtonImageProperty { get;} = new Property<string>();
        public string ButtonImage
        {
            get => ButtonImageProperty.GetValue();
            set => ButtonImageProperty.SetValue(value);
        }

        public Property<bool> IsShowEffectProperty { get;} = new Property<bool>();
        public bool IsShowEffect
        {
            get => IsShowEffectProperty.GetValue();
            set => IsShowEffectProperty.SetValue(value);
        }

        /// <summary>
        /// A plain field, not a Property, so changing it sends no update through the context.
        /// </summary>
        public string Id;

        private readonly LeaderboardScreen _model;

        [Dependency]
        private SharedLogicCore _sharedLogicCore;

        [BindableMethod]
        public void OpenPopup()
        {
            // Passes this entry itself, so LeaderboardScreen can read its Id and state.
            _model.OpenPopup(this);
        }
    }
}
