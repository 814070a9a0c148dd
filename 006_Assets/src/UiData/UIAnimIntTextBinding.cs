/*
 * Shows a bound integer in a Text label and counts the displayed number toward each new value
 * frame by frame instead of jumping to it. Bind collects the text properties for Path, subscribes
 * to their changes and to locale changes, and resolves the begin-value and max-value properties.
 * OnChange records the new target and recomputes the gap _accrual. Update steps _currentValue by
 * either a fraction of that gap or a fixed rate per second, formats it through the localized
 * Format, and pushes the text to the label and OnValueChange. Reaching the target plays a short
 * scale pulse and stops the sound started while counting up.
 */
using System;
using System.Collections.Generic;
using DarkTonic.MasterAudio;
using DG.Tweening;
using Fencing;
using DraviBex.Localization;
using UnityDI;
using UnityEngine;
using UnityEngine.UI;

namespace UiData
{
    [AddComponentMenu("NData/Animated Int Binding")]
    public class UIAnimIntTextBinding : UIBinding, ITextChanger
    {
        /// <summary>
        /// Chooses how Update computes the per-second step: as a share of the gap, or as a fixed
        /// rate.
        /// </summary>
        private enum AnimationTimeSeting
        {
            Percent = 1,
            Speed = 2
        }
        
        public string Format = "{0}";
        public bool Localize;
        public bool IsResetOnDisable = false;
        /// <summary>
        /// When set, every change restarts the count from 0.
        /// </summary>
        public bool ResetOnNewValue = false;
        /// <summary>
        /// When set, a target of 0 is shown at once in OnChange, and in Update any decrease is also
        /// shown at once without counting down.
        /// </summary>
        public bool InstantSetToZero = false;
        

        public bool time;

        public event Action EventTextChange;
        

        [UnityDI.Dependency]
        private LocalizationData _localization;
        
        private bool _ignoreChanges = false;
        
        private Text _UiLabelReceiver;

        /// <summary>
        /// Text properties keyed by value type, filled by FillTextProperties. GetRawValue reads
        /// only the int entry.
        /// </summary>
        private readonly Dictionary<Type, Property> _properties = new Dictionary<Type, Property>();

        public float _speed = 50f;
        /// <summary>
        /// Share of the whole gap covered per second in Percent mode. With a gap of 100 and 0.2,
        /// the count rises by 20 per second and takes about 5 seconds. The rate stays constant
        /// because _accrual changes only on Bind or OnChange.
        /// </summary>
        public float _increasePercentage = 0.2f;
        
        public float _downSpeed = 50f;
        public float _decreasePercentage = 0.2f;
        
        [SerializeField] private AnimationTimeSeting _animationTimeSeting = AnimationTimeSeting.Percent;

        public string Sound;
        
        public string BeginValuePath;
        public string MaxAmounValuePath;
        public bool IsBeginValueExists;
        
        private Property<int> _beginValueProperty;
        private Property<int> _maxValueProperty;

        [HideInInspector] public event OnValueChangeDelegate OnValueChange;

        /// <summary>
        /// Signed gap between the target and the displayed value, taken at the last Bind or change.
        /// It fixes the Percent-mode speed for that whole animation.
        /// </summary>
        private float _accrual;
        
        /// <summary>
        /// Kept as a float so small per-frame steps add up; it is truncated to int for display and
        /// comparison.
        /// </summary>
        private float _currentValue;
        private int _targetValue;
        private string _localizedValue;
        /// <summary>
        /// The first Bind shows the bound value directly, with a gap of 0. Later rebinds keep the
        /// old displayed value and count from it to the new target.
        /// </summary>
        private bool _inited = false;

        private bool _soundSarted = false;
        
        [NonSerialized]
        private float _currentSpeed;

        public override void Awake()
        {
            base.Awake();
            ContainerHolder.Container.BuildUp(this);
            _UiLabelReceiver = gameObject.GetComponent<Text>();

        }

        /// <summary>
        /// With IsResetOnDisable set, jumps to the target so that re-enabling does not resume a
        /// half-finished count, and stops the count-up sound.
        /// </summary>
        private void OnDisable()
        {
            if (!IsResetOnDisable)
                return;
            
            if ((int) _currentValue != _targetValue)
            {
                _currentValue = _targetValue;
                UpdateReceiver();
            }
            
            if (!string.IsNullOrEmpty(Sound) && _soundSarted)
            {
                MasterAudio.StopAllOfSound(Sound);
                _soundSarted = false;
            }
        }

        protected override void Unbind()
        {
            base.Unbind();
            if (_localization != null)
                _localization.OnChangeLocale -= OnChangeLocale;

            // Each handler is removed before the dictionary is cleared, so the refill in Bind does
            // not subscribe twice.
            foreach (var property in _properties)
                property.Value.OnChange -= OnChange;
           
            _properties.Clear();
        }

        protected override void Bind()
        {
            base.Bind();

            
            if (_localization != null)
                _localization.OnChangeLocale += OnChangeLocale;
            
            // The dictionary must be filled before GetRawValue runs, since GetRawValue returns 0
            // when nothing was found.
            FillTextProperties(_properties, Path);

            foreach (var property in _properties)
                property.Value.OnChange += OnChange;

            if (!_inited)
            {
                _currentValue = GetRawValue();
                _inited = true;
            }

            _targetValue = GetRawValue();
            _accrual = _targetValue - _currentValue;

            var beginValueContext = GetContext(BeginValuePath);
            _beginValueProperty = beginValueContext.FindProperty<int>(BeginValuePath, this);
            
            var maxValueContext = GetContext(MaxAmounValuePath);
            _maxValueProperty = maxValueContext.FindProperty<int>(MaxAmounValuePath, this);

            // The localized format is resolved before the first UpdateReceiver, because GetValue
            // formats with _localizedValue.
            OnChangeLocale();
            UpdateReceiver();
        }
        
        public void SetValue(string newValue)
        {
            SetTextValue(_properties,newValue);
        }

        protected virtual int GetRawValue()
        {
            return _properties.Count == 0 
                ? 0 
                : ((Property<int>) _properties[typeof(int)]).GetValue();
        }

        private string GetValueLocalized(string format, object rawValue)
        {
            return string.Format(format, rawValue);
        }

        private void OnChangeLocale()
        {
            _localizedValue = UIUtils.LocalizeFormat(Format, _localization);
        }

        protected virtual string GetValue()
        {
            return GetValueLocalized(_localizedValue, (int)_currentValue);
        }

        /// <summary>
        /// The order sets the starting point. A zero target may snap first, then ResetOnNewValue
        /// and the begin value can overwrite _currentValue, and the gap is computed last from
        /// whichever start applied. Example: begin 10, max 10, target 15 gives current 10, stepped
        /// to 9, so the gap is 6.
        /// </summary>
        protected override void OnChange()
        {
            base.OnChange();
            if (_ignoreChanges)
                return;

            _targetValue = GetRawValue();

            if (_targetValue == 0 && InstantSetToZero)
            {
                _currentValue = _targetValue;
                UpdateReceiver();
            }
            
            if (ResetOnNewValue)
            {
                _currentValue = 0;
            }

            if (_beginValueProperty != null && IsBeginValueExists)
            {
                _currentValue = _beginValueProperty.GetValue();

                if (_maxValueProperty != null && _currentValue >= _maxValueProperty.GetValue())
                {
                    _currentValue--;
                }
            }

            _accrual = _targetValue - _currentValue;
        }

        protected virtual void ApplyNewValue(string newValue)
        {
            if (_UiLabelReceiver != null)
            {
                _UiLabelReceiver.text = newValue;
            }
        }

        private void UpdateReceiver()
        {
            string value = GetValue();
            OnValueChange?.Invoke(value);
            ApplyNewValue(value);
        }

        /// <summary>
        /// Pulses the scale up to 1.1 over 0.15 s, then back to 1 over another 0.15 s.
        /// </summary>
        private void AnimValueReached()
        {
            transform.DOScale(new Vector3(1.1f,1.1f,1), 0.15f).OnComplete(() =>
            {
                transform.DOScale(Vector3.one, 0.15f);
            });
            
            if (!string.IsNullOrEmpty(Sound) && _soundSarted)
            {
                MasterAudio.StopAllOfSound(Sound);
                _soundSarted = false;
            }

        }

        /// <summary>
        /// Stepping continues only while the integer part of the displayed value differs from the
        /// target.
        /// </summary>
        private void Update()
        {
            if ((int) _currentValue != _targetValue)
            {
                if (_currentValue < _targetValue)
                {
                    // The sound starts once per count-up and is stopped in AnimValueReached or
                    // OnDisable.
                    if (!string.IsNullOrEmpty(Sound) && !_soundSarted)
                    {
                        MasterAudio.PlaySound(Sound);
                        _soundSarted = true;
                    }


                    var currentSpeed = 0f;

                    switch (_animationTimeSeting)
                    {
                        case AnimationTimeSeting.Percent:
                            currentSpeed = _increasePercentage * _accrual;
                            break;
                        case AnimationTimeSeting.Speed:
                            currentSpeed = _speed;
                            break;
                    }
                    
                    // Multiplying by Time.deltaTime makes the speed a per-second rate. In Speed
                    // mode with _speed 50, the count rises by 50 per second whatever the size of
                    // the gap.
                    _currentValue += currentSpeed * Time.deltaTime;
                    
                    // Clamping prevents overshoot on the final frame and triggers the pulse
                    // exactly once when the target is reached.
                    if (_currentValue >= _targetValue)
                    {
                        _currentValue = _targetValue;
                        AnimValueReached();
                    }
                }
                else
                {
                    if (InstantSetToZero)
                    {
                        _currentValue = _targetValue;
                        EventTextChange?.Invoke();
                        UpdateReceiver();
                        return;
                    }
                    
                    var currentSpeed = 0f;

                    switch (_animationTimeSeting)
                    {
                        case AnimationTimeSeting.Percent:
                            // _accrual is negative when counting down, so its magnitude is used.
                            currentSpeed = _decreasePercentage * Mathf.Abs(_accrual);
                            break;
                        case AnimationTimeSeting.Speed:
                            currentSpeed = _downSpeed;
                            break;
                    }
                    
                    _currentValue -= currentSpeed * Time.deltaTime;
                    
                    if (_currentValue <= _targetValue)
                    {
                        _currentValue = _targetValue;
                        AnimValueReached();
                    }
                }
                // The event and the label refresh on every frame the value moves, including the
                // frame it lands on the target.
                EventTextChange?.Invoke();
                UpdateReceiver();
            }
        }

        public delegate void OnValueChangeDelegate(string newValue);
    }
}
