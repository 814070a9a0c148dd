using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace DraviBex.MecanimExtensions
{
    /// <summary>
    /// Fires the animation events of the clip the Animator plays, as Unity does: when the Animator goes to a state, the
    /// events of its clip (the controller's clip of the state's name) are queued at their times; each one that falls
    /// due calls its function on the object's scripts. Leaving the state drops the rest; RemoveEvents drops the queued
    /// events of one function.
    /// </summary>
    [RequireComponent(typeof(Animator))]
    public class AnimEventProcessor : MonoBehaviour
    {
        private readonly List<KeyValuePair<float, AnimationEvent>> _queued = new List<KeyValuePair<float, AnimationEvent>>();
        private Animator _animator;
        private string _state;

        private void Awake()
        {
            _animator = GetComponent<Animator>();
        }

        public void RemoveEvents(string functionName)
        {
            _queued.RemoveAll(queued => queued.Value.functionName == functionName);
        }

        private void Update()
        {
            if (_animator.CurrentState != _state)
            {
                _state = _animator.CurrentState;
                QueueEvents();
            }

            foreach (var queued in _queued.Where(queued => queued.Key <= Time.time).ToList())
            {
                _queued.Remove(queued);
                gameObject.SendMessage(queued.Value.functionName, queued.Value.stringParameter, SendMessageOptions.DontRequireReceiver);
            }
        }

        private void QueueEvents()
        {
            _queued.Clear();
            var controller = _animator.runtimeAnimatorController;
            if (_state == null || controller == null)
                return;

            var name = _state.Substring(_state.LastIndexOf('.') + 1);
            foreach (var clip in controller.animationClips.Where(clip => clip.name == name))
                foreach (var animationEvent in clip.events)
                    _queued.Add(new KeyValuePair<float, AnimationEvent>(Time.time + animationEvent.time, animationEvent));
        }
    }
}
