/*
 * Base behaviour for screens that play a hide transition before navigating. Start injects the
 * dependencies. SwitchToScreen records a target screen type and GoBack records none, and both
 * start the hide. The hide either fades through FadeEffect or cross-fades the Animator to "Hide"
 * and schedules completion after timeToFade. Completion only sets a flag. The next Update consumes
 * that flag, then goes back or shows the recorded type.
 */
using UnityEngine;
using UnityDI;
using DraviBex.SharedLogic;
using DraviBex.UI;

namespace Fencing
{
    public class AnimatedGuiScreen : MonoBehaviour
    {
        protected virtual void Start()
        {
            ContainerHolder.Container.BuildUp(this);
        }

        protected virtual void Update()
        {
            // The flag is set from an Invoke or fade callback, and navigation happens here on the
            // following frame.
            if (HideAnimationCompleted)
            {
                HideAnimationCompleted = false;
                if (NextScreenType == null)
                {
                    Gui.GoBack();
                }
                else
                {
                    Gui.Show(NextScreenType, GuiScreenType.Screen, false, true);
                }
                // Clearing the target makes a later GoBack go back instead of reusing an earlier
                // screen type.
                NextScreenType = null;
            }
        }

        protected void GoBack(bool useFade, float timeToFade)
        {
            PerformHide(useFade, timeToFade);
        }

        protected void SwitchToScreen<T>(bool useFade = false, float timeToFade = 0.1f)
        {
            NextScreenType = typeof(T);
            PerformHide(useFade, timeToFade);
        }
        
        public void OnCompleteHideAnimation()
        {
            HideAnimationCompleted = true;
        }

        private void OnFadeComplete()
        {
            // Unsubscribing first means this handler runs once per fade, and handlers do not pile
            // up across repeated hides.
            _fadeEffect.OnFadeComplete -= OnFadeComplete;
            OnCompleteHideAnimation();
            _fadeEffect.FadeOut(0.5f);
        }

        private void PerformHide(bool useFade = false, float timeToFade = 0.1f)
        {
            // Turning off interaction stops further input on this screen while the hide is still
            // running.
            if(CanvasGroup != null) CanvasGroup.interactable = false;
            if (useFade)
            {
                _fadeEffect.OnFadeComplete += OnFadeComplete;
                _fadeEffect.FadeIn(timeToFade);
            }
            else
            {
                Animator.CrossFade("Hide", 0);
                Invoke(nameof(OnCompleteHideAnimation), timeToFade); // the Hide clip's end event: the clips do not ship
            }
        }

        [Dependency]
        protected Animator Animator;

        [Dependency]
        protected Gui Gui;

        [Dependency]
        protected CanvasGroup CanvasGroup;

        [Dependency]
        protected SharedLogicCore SharedLogicCore;

        [Dependency] private FadeEffect _fadeEffect;

        protected bool HideAnimationCompleted;

        protected System.Type NextScreenType;
    }
}
