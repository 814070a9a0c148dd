using DG.Tweening;
using DraviBex.Localization;
using UnityDI;
using UnityEngine;

namespace Fencing
{
    /// <summary>
    /// The tutorial's layer over the battle controls: the current step's objective with its repeats, the arrows
    /// that point at the button to press (or at the forward button, or the focus bar), faded in as each hint
    /// comes. The tutorial round shows it and hands it to its steps.
    /// </summary>
    public class BattleInputTutorialScreen : MonoBehaviour
    {
        // How long a hint takes to fade in.
        private const float HintFadeTime = 0.3f;

        [Dependency] private LocalizationData _localization;

        private BattleInputTutorialContext _viewModel;
        private bool _tweenIgnoreTimeScale;

        private void Awake()
        {
            ContainerHolder.Container.BuildUp(this);
            _viewModel = new BattleInputTutorialContext();
            GetComponent<UiData.UIRootContext>().SetContext(_viewModel);
        }

        /// <param name="objective">A localization key, or null for no objective.</param>
        public void SetObjective(string objective, int repeatsDone, int repeats)
        {
            _viewModel.Objective = objective == null ? string.Empty : _localization.Get(objective);
            _viewModel.Progress = objective == null ? string.Empty : repeatsDone + "/" + repeats;
        }

        /// <summary>Points at the button of the slot (null: at none).</summary>
        public void FocusSlot(S.BattleActionSlot? slot)
        {
            var focusedSlot = slot == null ? -1 : (int)slot.Value;
            if (_viewModel.FocusedSlot == focusedSlot)
                return;
            _viewModel.FocusedSlot = focusedSlot;
            FadeInHint();
        }

        public void FocusForward(bool focus)
        {
            _viewModel.IsForwardFocused = focus;
        }

        public void ShowFocusArrow(bool show)
        {
            _viewModel.IsFocusArrowVisible = show;
        }

        /// <summary>Whether the hints' fades run while the game's time is stopped (the pause).</summary>
        public void SetTweenIgnoreTimeScale(bool ignore)
        {
            _tweenIgnoreTimeScale = ignore;
        }

        private void FadeInHint()
        {
            _viewModel.HintAlpha = 0f;
            DOTween.To(() => _viewModel.HintAlpha, alpha => _viewModel.HintAlpha = alpha, 1f, HintFadeTime)
                .SetUpdate(_tweenIgnoreTimeScale);
        }
    }
}
