/*
 * Shows the intro and, once touch is enabled, lets the player skip it by tapping or clicking
 * unless a dialog is visible; skipping stops the intro camera and disables this component, so
 * Update stops polling.
 */
using DraviBex.UI;
using UnityDI;
using UnityEngine;

namespace Fencing
{
    public class IntroScreen : MonoBehaviour
    {
        [Dependency] private IntroCamera _intro;
        [Dependency] private Gui _gui;

        [SerializeField] private GameObject _touchHint;

        private bool _isTouchAvailable;

        /// <summary>
        /// Keeps the flag and the hint object's visibility in step.
        /// </summary>
        public void SetTouchStatus( bool isAvailable )
        {
            _isTouchAvailable = isAvailable;
            _touchHint.SetActive(isAvailable);
        }

        void Start()
        {
            ContainerHolder.Container.BuildUp<IntroScreen>(this);
        }

        public void Skip()
        {
            if(_intro == null)
            {
                // Resolves the camera on demand when Skip runs before Start has injected
                // dependencies.
                _intro = ContainerHolder.Container.Resolve<IntroCamera>();
            }
            _intro.Skip(); ;

            enabled = false;
            SetTouchStatus( true );
        }

        void Update()
        {
            var forceSkip = false;
            // A touch counts only in its Began phase, while the left mouse button counts on any
            // frame it is held.
            if ( _isTouchAvailable)
            {
                var touches = Input.touchCount;
                for ( var i = 0; i < touches; ++i )
                {
                    if ( Input.GetTouch( i ).phase == TouchPhase.Began )
                    {
                        forceSkip = true;
                        break;
                    }
                }

                if ( Input.GetMouseButton( 0 ) )
                    forceSkip = true;
            }

            if ( forceSkip && _gui.AnyVisibleDialog == false )
                Skip();
        }
    }
}
