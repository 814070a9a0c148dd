/*
 * Plays an animation on this object while a bound boolean is true. Turning it on adds an Animator
 * the first time, enables it and assigns `_animatorController`. Turning it off either destroys or
 * disables that Animator, depending on `_action`. It can then put back the position and scale
 * captured in Bind.
 */
using UiData;
using UnityEngine;

namespace Assets.External.NData.UI
{
    public class UiAnimatedBinding : UIBooleanBinding
    {
        enum ActionWhenSwitchOff
        {
            Disabling,
            Destroying
        }

        [SerializeField] private RuntimeAnimatorController _animatorController;
        [SerializeField] private ActionWhenSwitchOff _action;

        [SerializeField] private bool isResetScale;
        [SerializeField] private bool isResetPosition;

        private Animator _animator;

        Vector3 _startPos;
        Vector3 _startScale;

        protected override void Bind()
        {
            base.Bind();

            // The world position and local scale are read at every Bind, so a later reset restores
            // the transform as it was at the most recent Bind.
            _startPos = transform.position;
            _startScale = transform.localScale;
        }

        protected override void ApplyNewValue(bool newValue)
        {
            if (newValue)
            {
                // Once Unity has destroyed an earlier Animator, this comparison is true, so a
                // fresh component is added.
                if (_animator == null)
                {
                    _animator = gameObject.AddComponent<Animator>();
                }

                _animator.enabled = true;
                // The controller is assigned again on every true value, so an Animator that was
                // only disabled restarts with `_animatorController`.
                _animator.runtimeAnimatorController = _animatorController;
            }
            else if (_animator != null)
            {
                switch (_action)
                {
                    case ActionWhenSwitchOff.Destroying:
                        Destroy(_animator);
                        break;

                    case ActionWhenSwitchOff.Disabling:
                        _animator.enabled = false;
                        break;
                }

                // The resets run only when an Animator exists. If false arrives before any true,
                // the transform is left untouched.
                if (isResetPosition)
                {
                    transform.position = _startPos;
                }

                if (isResetScale)
                {
                    transform.localScale = _startScale;
                }
            }
        }
    }
}
