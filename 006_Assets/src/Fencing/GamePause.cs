/*
 * Tracks a paused flag and flips it through TogglePause. Pausing sets the Type1 timescale to 0
 * through TimeSwitcher, enables the injected EventSystem and raises OnPauseToggle(true); unpausing
 * reverses each step with scale 1 and false. The injected fields are filled by BuildUp in
 * SafeStart, so that must run before the toggle or IsSinglePlayerPause is used.
 */
using System;
using DraviBex.Utils;
using UnityDI;
using UnityEngine;
using UnityEngine.EventSystems;

namespace Fencing
{
    public class GamePause : InitableMonoBehaviour
    {
        /// <summary>
        /// Starts with an empty handler, so PauseGame and UnpauseGame can invoke it without a null
        /// check.
        /// </summary>
        public event Action<bool> OnPauseToggle = b => { };

        [Dependency]
        private GameBBMediator _gameBbMediator;

        [Dependency]
        private EventSystem _eventSystem;

        private bool _paused;

        public bool IsPaused
        {
            get
            {
                return _paused;
            }
        }

        public bool IsSinglePlayerPause
        {
            // True only while paused and the mediator reports no PVP fight.
            get { return IsPaused && !_gameBbMediator.IsInPVPFight; }
        }

        protected override void SafeStart()
        {
            ContainerHolder.Container.BuildUp(this);
        }

        public void TogglePause()
        {
            if (_paused)
            {
                UnpauseGame();
            }
            else
            {
                PauseGame();
            }
        }

        private void PauseGame()
        {
            _paused = true;
            TimeSwitcher.SetTimescale(TimeSwitcher.TimeType.Type1, 0);
            // UI input is on while paused and turned off again on unpause.
            _eventSystem.enabled = true;
            OnPauseToggle(true);
        }

        private void UnpauseGame()
        {
            _paused = false;
            TimeSwitcher.SetTimescale(TimeSwitcher.TimeType.Type1, 1);
            _eventSystem.enabled = false;
            OnPauseToggle(false);
        }
    }
}
