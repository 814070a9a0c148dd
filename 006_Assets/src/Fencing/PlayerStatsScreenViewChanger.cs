/*
 * Maps named screens to flags that decide which zones of the player stats view are shown, and
 * writes those flags into a PlayerStatsContext whenever the GUI switches screens.
 * PlayerStatsScreenViewParams is the serialized per-screen record. PlayerStatsScreenViewChanger
 * builds a dictionary keyed by each record's screen name in Init and then reacts to the GUI's
 * OnChangeScreen event. For a listed screen it copies the flags and raises the static OnChangeView
 * event, while any other screen gets a fixed default layout without the event. Init must run
 * before any screen change, and Deinit removes the GUI subscription.
 */
using System;
using System.Collections.Generic;
using UnityDI;
using UnityEngine;
using DraviBex.UI;

namespace Fencing
{
    /// <summary>
    /// Per-screen zone flags set in the Inspector; the name of the Screen component's GameObject is
    /// the lookup key, so two records for same-named screens cannot both be registered.
    /// </summary>
    [Serializable]
    public class PlayerStatsScreenViewParams
    {
        [UnityEngine.SerializeField] private Component _screen;
        [UnityEngine.SerializeField] private bool _styleZone;
        [UnityEngine.SerializeField] private bool _equipmentZone;
        [UnityEngine.SerializeField] private bool _storeZone;
        [UnityEngine.SerializeField] private bool _profileZone;
        [UnityEngine.SerializeField] private bool _profileWithStyleZone;

        public Component Screen
        {
            get { return _screen; }
            set { _screen = value; }
        }

        public bool StyleZone
        {
            get { return _styleZone; }
            set { _styleZone = value; }
        }

        public bool StoreZone
        {
            get { return _storeZone; }
            set { _storeZone = value; }
        }

        public bool EquipmentZone
        {
            get { return _equipmentZone; }
            set { _equipmentZone = value; }
        }

        public bool ProfileZone
        {
            get { return _profileZone; }
            set { _profileZone = value; }
        }

        public bool ProfileWithStyleZone
        {
            get { return _profileWithStyleZone; }
            set { _profileWithStyleZone = value; }
        }
    }

    public class PlayerStatsScreenViewChanger
    {
        /// <summary>
        /// Static, so it reaches subscribers from any changer instance; it is raised only for
        /// screens found in the dictionary.
        /// </summary>
        public static Action<PlayerStatsScreenViewParams> OnChangeView;    
        
        [Dependency] private DraviBex.UI.Gui _gui;

        /// <summary>
        /// Also serves as the initialized marker: Init returns early once this is set.
        /// </summary>
        private PlayerStatsContext _viewModel;

        private Dictionary<string, PlayerStatsScreenViewParams> _screenViewParams;


        public void Init(PlayerStatsContext viewModel, List<PlayerStatsScreenViewParams> parameters)
        {
            // A second Init call is ignored, so the dictionary and GUI subscription are built
            // once; a null view model leaves this unset and lets Init run again.
            if (_viewModel != null)
                return;
            // Injects _gui, which the subscription below needs.
            ContainerHolder.Container.BuildUp(this);
            _viewModel = viewModel;
            CreateParametersDict(parameters);
            _gui.OnChangeScreen += OnChangedScreen;
        }

        public void Deinit()
        {
            _gui.OnChangeScreen -= OnChangedScreen;
        }

        private void OnChangedScreen(Component oldScreen, Component currentScreen)
        {
            // Lookup is by GameObject name; an unlisted screen gets the default of equipment,
            // style and store zones shown and both profile zones hidden.
            if (!_screenViewParams.ContainsKey(currentScreen.name))
            {
                _viewModel.ShowProfileZone = false;
                _viewModel.ShowEquipmentZone = true;
                _viewModel.ShowStyleZone = true;
                _viewModel.ShowProfileWithStyle = false;
                _viewModel.ShowStoreZone = true;
                return;
            }

            var parameter = _screenViewParams[currentScreen.name];
            // OnChange removes itself when ShowProfileZone next reports a change, making this a
            // one-shot subscription that is added again on each listed screen change.
            _viewModel.ShowProfileZoneProperty.OnChange += OnChange;
            _viewModel.ShowProfileZone = parameter.ProfileZone;
            _viewModel.ShowEquipmentZone = parameter.EquipmentZone;
            _viewModel.ShowStyleZone = parameter.StyleZone;
            _viewModel.ShowStoreZone = parameter.StoreZone;
            _viewModel.ShowProfileWithStyle = parameter.ProfileWithStyleZone;
            // Raised only after all five flags are written, so a listener reading the view model
            // sees the new layout.
            if (OnChangeView != null)
                OnChangeView(parameter);
        }

        private void OnChange()
        {
            _viewModel.ShowProfileZoneProperty.OnChange -= OnChange;
        }

        private void CreateParametersDict(IEnumerable<PlayerStatsScreenViewParams> parameters)
        {
            _screenViewParams = new Dictionary<string, PlayerStatsScreenViewParams>();
            foreach (var screenParameters in parameters)
            {
                // Dictionary.Add throws on a duplicate screen name, and a record with no Screen
                // assigned throws when its name is read.
                _screenViewParams.Add(screenParameters.Screen.name, screenParameters);
            }
        }
    }
}
