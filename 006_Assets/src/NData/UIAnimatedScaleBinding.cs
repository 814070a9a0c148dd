/*
 * Scales this object's transform between a default Vector3 and a switched Vector3, following a
 * bound boolean. It tweens with DOTween while a bound animated bool reads true and sets the scale
 * directly otherwise. Bind resolves the animated property and, only when _useTimeScale is set, a
 * float time-scale property whose changes are pushed to the running tweener. At most one tweener
 * is held, and each animated change kills the previous one before creating the next.
 * EventChangeState reports a start state when a tween begins and an end state when it completes,
 * and an ExpectedSizeBeh found in Awake is told the target scale up front.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using JetBrains.Annotations;
using UiData;
using UnityEngine;

namespace NData
{
    public class UIAnimatedScaleBinding : UIBooleanBinding
    {
        [SerializeField] private bool _useAnimatedProperty = true;
        [SerializeField] private Vector3 _defaultScale;
        [SerializeField] private Vector3 _switchedScale;
        [SerializeField] private float _duration;
        [SerializeField] private string _animatedPath;
        [SerializeField] private Ease _ease;
        [SerializeField] private bool _useTimeScale;
        [SerializeField] private string _timeScalePath;
        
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
        /// The tween currently or last run; null until the first animated change.
        /// </summary>
        [CanBeNull] private Tweener _tweener;
        private ExpectedSizeBeh _expectedSizeBeh;

        protected override void Unbind()
        {
            base.Unbind();
            
            if (_timeScaleProperty != null)
            {
                _timeScaleProperty.OnChange -= TimeScalePropertyOnOnChange;
            }
        }

        public override void Awake()
        {
            base.Awake();
            _expectedSizeBeh = GetComponent<ExpectedSizeBeh>();
        }

        protected override void Bind()
        {
            UIDataContext aBind = GetContext(_animatedPath);
            if (aBind != null)
                _animatedProperty = aBind.FindProperty<bool>(_animatedPath, this);

            // Without the flag _timeScaleProperty stays null; the handler and ApplyNewValue read
            // it only when the flag is set.
            if (_useTimeScale)
            {
                aBind = GetContext(_timeScalePath);
                if (aBind != null)
                {
                    _timeScaleProperty = aBind.FindProperty<float>(_timeScalePath, this);
                    if (_timeScaleProperty != null)
                    {
                        _timeScaleProperty.OnChange += TimeScalePropertyOnOnChange;
                    }
                }
            }

            base.Bind();
        }

        private void TimeScalePropertyOnOnChange()
        {
            if (_tweener != null && _useTimeScale)
            {
                _tweener.timeScale = _timeScaleProperty.GetValue();
            }
        }

        protected override void ApplyNewValue(bool newValue)
        {
            Vector3 endValue = (newValue == true) ? _switchedScale : _defaultScale;
            // A missing animated property disables animation, so the scale is assigned directly in
            // that case.
            if (_useAnimatedProperty && _animatedProperty != null && _animatedProperty.GetValue())
            {
                var tweenerEndState = (newValue == true) ? AnimScaleState.IncreaseEnd : AnimScaleState.DecreaseEnd;
                AnimScaleState animScaleState = (newValue == true) ? AnimScaleState.IncreaseStart : AnimScaleState.DecreaseStart;

                OnChangeState(animScaleState);
                // Killing the previous tween stops it from writing to the scale. With DOTween's
                // default Kill, its OnComplete does not fire, so that tween's end state is never
                // raised.
                _tweener?.Kill();
                _tweener = transform.DOScale(endValue, _duration)
                    .SetEase(_ease)
                    .Pause();
                _tweener.OnComplete(()=> OnChangeState(tweenerEndState));
                if (_useTimeScale)
                {
                    _tweener.timeScale = _timeScaleProperty.GetValue();
                }

                // The final scale is published before the tween plays, so ExpectedSizeBeh holds
                // the end value while the transform is still moving. The direct-assignment path
                // does not update it.
                if (_expectedSizeBeh != null)
                {
                    _expectedSizeBeh.ExpectedLocalScale = endValue;
                }
                
                _tweener.Play();
            }
            else
            {
                transform.localScale = endValue;
            }
            
            CheckListItem();
        }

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
    }
}
