/*
 * Shows the round-start banner. Init sets the bindable round name, the 1-based round number and
 * the tutorial flag, focuses the HUD and starts a wait as long as the Animation clip. After the
 * wait it raises OnResetSportsmans, resets screen focus and hides itself.
 */
using System;
using System.Collections;
using DraviBex.NotificationSystem;
using DraviBex.UI;
using UnityEngine;

namespace Fencing
{
    [RequireComponent(typeof(Animation))]
    public class StartRoundScreen : BaseScreenModel
    {
        private StartRoundContext _viewModel;
        private Animation _animation;
        private float _time;
        /// <summary>
        /// Starts as an empty delegate, so ResetSportsmans can invoke it when nothing is
        /// subscribed.
        /// </summary>
        public Action<StartRoundScreen> OnResetSportsmans = delegate
        {
        };

        private void Awake()
        {
            _viewModel = new StartRoundContext();
            GetComponent<UiData.UIRootContext>().SetContext(_viewModel);
            _animation = GetComponent<Animation>();
            // The hide delay is read once from the clip length.
            _time = _animation.clip.length;
        }

        public void Init(RoundLogicBase roundLogic)
        {
            InitParent();
            _viewModel.RoundName = "start_round_text";
            // RoundIdx is 0-based, so index 0 is shown as round 1.
            _viewModel.RoundNum = roundLogic.RoundIdx+1;
            _viewModel.IsTutorial = roundLogic.IsTutorial();
            StartCoroutine(HideScreen());
            Gui.FocusScreen<HUDScreen>();
        }

        public void ResetSportsmans()
        {
            OnResetSportsmans(this);
        }

        IEnumerator HideScreen()
        {
            yield return new WaitForSeconds(_time);
            ResetSportsmans();
            Gui.ResetFocusScreen();
            Hide();
        }
    }
}
