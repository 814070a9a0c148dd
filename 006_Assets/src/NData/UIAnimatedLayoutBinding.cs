/*
 * Drives a LayoutElement's preferred width and height from a bound boolean, switching between a
 * default size pair and a switched size pair. Bind looks up an optional bool "animated" property
 * and a float time-scale property, and subscribes to the time-scale property so pending tweens
 * follow its changes. On each boolean change, ApplyNewValue either tweens both sizes with DOTween
 * or assigns them directly. When it tweens, it raises EventChangeState with a start state, then
 * raises an end state once every collected tweener has completed. Unbind removes the time-scale
 * subscription.
 */
using DG.Tweening;
using JetBrains.Annotations;
using System;
using System.Collections.Generic;
using UiData;
using UnityEngine;
using UnityEngine.UI;

namespace NData
{
    public class UIAnimatedLayoutBinding : UIBooleanBinding
    {
        /// <summary>
        /// When true, a change is animated only while the animated property reads true; when false,
        /// every change is animated.
        /// </summary>
        [SerializeField] private bool _useAnimatedProperty = true;
        [SerializeField] private float _defaultPrefferedWidth;
        [SerializeField] private float _defaultPrefferedHeight;
        [SerializeField] private float _switchedPrefferedWidth;
        [SerializeField] private float _switchedPrefferedHeight;
        [SerializeField] private float _duration;
        [SerializeField] private string _animatedPath;
        [SerializeField] private Ease _ease;
        [SerializeField] private bool _useTimeScale;
        [SerializeField] private string _timeScalePath;
        [SerializeField] private LayoutElement _layoutElement;

        private Property<float> _timeScaleProperty;
        private Property<bool> _animatedProperty;

        public event Action<AnimScaleState> EventChangeState;

        public enum AnimScaleState
        {
            DecreaseStart,
            DecreaseEnd,
            IncreaseStart,
            IncreaseEnd
        }

        /// <summary>
        /// Tweeners of the animation in progress. Each animated change appends a height and a width
        /// tweener, and the list is cleared only after all entries report complete, so a change
        /// made mid-animation adds a second pair alongside the first.
        /// </summary>
        [NotNull] private List<Tweener> _tweeners = new List<Tweener>();

        protected override void Unbind()
        {
            base.Unbind();
            
            if (_timeScaleProperty != null)
            {
                _timeScaleProperty.OnChange -= TimeScalePropertyOnOnChange;
            }
        }

        /// <summary>
        /// The time-scale property is looked up and subscribed whatever _useTimeScale is set to;
        /// the handler and ApplyNewValue check the flag themselves.
        /// </summary>
        protected override void Bind()
        {
            UIDataContext aBind = GetContext(_animatedPath);
            if (aBind != null)
                _animatedProperty = aBind.FindProperty<bool>(_animatedPath, this);

            aBind = GetContext(_timeScalePath);
            if (aBind != null)
                _timeScaleProperty = aBind.FindProperty<float>(_timeScalePath, this);

            
            if (_timeScaleProperty != null)
            {
                _timeScaleProperty.OnChange += TimeScalePropertyOnOnChange;
            }

            base.Bind();
        }

        private void TimeScalePropertyOnOnChange()
        {
            // Copies the current time scale onto every tweener still held, and only when
            // _useTimeScale is set.
            if (_tweeners.Count > 0 && _useTimeScale)
            {
                for (var i = 0; i < _tweeners.Count; i++)
                {
                    _tweeners[i].timeScale = _timeScaleProperty.GetValue();
                }
            }
        }

        protected override void ApplyNewValue(bool newValue)
        {
            
            // Animates when the animated property is ignored or currently reads true; otherwise
            // the sizes are assigned at once. Example: newValue true tweens height toward
            // _switchedPrefferedHeight and reports IncreaseStart, then IncreaseEnd.
            if (!_useAnimatedProperty || _useAnimatedProperty && _animatedProperty.GetValue())
            {
                float endValueHeight = (newValue == true) ? _switchedPrefferedHeight : _defaultPrefferedHeight;
                float endValueWidth = (newValue == true) ? _switchedPrefferedWidth : _defaultPrefferedWidth;

                AnimScaleState tweenerEndState = (newValue == true) ? AnimScaleState.IncreaseEnd : AnimScaleState.DecreaseEnd;
                AnimScaleState animScaleState = (newValue == true) ? AnimScaleState.IncreaseStart : AnimScaleState.DecreaseStart;

                OnChangeState(animScaleState);
                // Both tweeners are created paused, so the completion callback and time scale can
                // be set on every held tweener before any of them starts.
                _tweeners.Add(DOTween.To(()=> _layoutElement.preferredHeight,
                            x=> _layoutElement.preferredHeight = x,
                            endValueHeight,
                            _duration).SetEase(_ease).Pause());
                _tweeners.Add(DOTween.To(()=> _layoutElement.preferredWidth,
                            x=> _layoutElement.preferredWidth = x,
                            endValueWidth,
                            _duration).SetEase(_ease).Pause());
                
                // Covers every tweener in the list, including any left from an unfinished earlier
                // change, so each of them is given a completion callback that reports the newest
                // end state.
                for (var i = 0; i < _tweeners.Count; i++)
                {
                    _tweeners[i].OnComplete(() => OnTweenerComplete(tweenerEndState));
                    if (_useTimeScale)
                    {
                        _tweeners[i].timeScale = _timeScaleProperty.GetValue();
                    }
                }
                
                for (var i = 0; i < _tweeners.Count; i++)
                {
                    _tweeners[i].Play();
                }
            }
            else
            {
                _layoutElement.preferredHeight = (newValue == true) ? _switchedPrefferedHeight : _defaultPrefferedHeight;
                _layoutElement.preferredWidth = (newValue == true) ? _switchedPrefferedWidth : _defaultPrefferedWidth;
            }
            
            CheckListItem();
        }

        /// <summary>
        /// Adds both extra paths to the base list so that they are reported as paths this binding
        /// references.
        /// </summary>
        public override IList<string> ReferencedPaths
        {
            get
            {
                var result = base.ReferencedPaths;
                result.Add(_animatedPath);
                result.Add(_timeScalePath);
                return result;
            }
        }

        protected virtual void OnChangeState(AnimScaleState obj)
        {
            EventChangeState?.Invoke(obj);
        }
        
        /// <summary>
        /// Called as each tweener finishes. Only the last one to finish sees no incomplete tweener,
        /// clears the list and raises the end state. Example: with two tweeners, the first
        /// completion finds the second still running and does nothing; the second completion clears
        /// the list and raises IncreaseEnd or DecreaseEnd.
        /// </summary>
        private void OnTweenerComplete(AnimScaleState endState)
        {
            if (!_tweeners.Exists(tweener => tweener.IsComplete() == false))
            {
                _tweeners.Clear();
                OnChangeState(endState);
            }
        }
    }
}
