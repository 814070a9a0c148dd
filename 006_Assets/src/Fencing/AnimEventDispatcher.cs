using System;
using UnityEngine;

namespace Fencing
{
    /// <summary>
    /// Tells what the body's Animator does: when it goes from one state to another (seen each frame), the old state's
    /// OnAnimatorStateExitEvent and the new one's OnAnimatorStateEnterEvent; OnFirstStepEnd when a step clip reaches its
    /// "FirstStep" event. AnimTag is the tag of the state it is in.
    /// </summary>
    [RequireComponent(typeof(Animator))]
    public class AnimEventDispatcher : MonoBehaviour
    {
        public event Action<AnimationStateInfo> OnAnimatorStateEnterEvent;
        public event Action<AnimationStateInfo> OnAnimatorStateExitEvent;
        public event Action OnFirstStepEnd;

        private Animator _animator;
        private string _statePath;
        private AnimationStateInfo _state;

        public string AnimTag
        {
            get { return _state != null ? _state.Tag : string.Empty; }
        }

        private void Awake()
        {
            _animator = GetComponent<Animator>();
        }

        private void Update()
        {
            var path = _animator.CurrentState;
            if (path == null || path == _statePath)
                return;

            var previous = _state;
            _statePath = path;
            _state = new AnimationStateInfo(path);
            if (previous != null && OnAnimatorStateExitEvent != null)
                OnAnimatorStateExitEvent(previous);
            if (OnAnimatorStateEnterEvent != null)
                OnAnimatorStateEnterEvent(_state);
        }

        // The step clips' animation event.
        private void FirstStep()
        {
            if (OnFirstStepEnd != null)
                OnFirstStepEnd();
        }
    }
}
