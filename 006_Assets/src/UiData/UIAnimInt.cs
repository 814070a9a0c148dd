/*
 * Shows a bound integer in a TextMeshPro label and counts the displayed number toward each new
 * value instead of jumping to it. Bind and OnChange set the target and the signed distance still
 * to cover (_accrual). Update moves the float _currentValue by a time-scaled step each frame, and
 * UpdateReceiver formats its truncated value with the localized format and writes it to the label.
 * On arrival the object pulses in scale and the optional sound stops; OnDisable can snap to the
 * target because Update does not run while disabled.
 */
using DarkTonic.MasterAudio;
using DG.Tweening;
using DraviBex.Localization;
using TMPro;
using UnityDI;
using UnityEngine;

namespace UiData
{
    /// <summary>
    /// Биндинг для лейбла
    /// </summary>
    [AddComponentMenu("NData/Tmp Animated Int Binding")]
    public class UiAnimIntTmpBinding : UIBinding, Fencing.ITextChanger
    {
        public delegate void OnValueChangeDelegate(string newValue);

        /// <summary>
        /// Событие на изменение данных в стороне View
        /// </summary>                
        [HideInInspector]
        public event OnValueChangeDelegate OnValueChange;

        /// <summary>
        /// Модификация для установки форматов
        /// </summary>
        public string Format = "{0}";

        /// <summary>
        /// Percent gives every run the same duration whatever its size, while Speed moves a fixed
        /// number of units per second.
        /// </summary>
        private enum AnimationTimeSeting
        {
            Percent = 1,
            Speed
        }

        /// <summary>
        /// Units per second for rising runs in Speed mode; _increasePercentage is the share of the
        /// distance covered per second in Percent mode, so 0.2 gives 5 seconds, and the down fields
        /// mirror these for falling runs.
        /// </summary>
        public float _speed = 50f;
        public float _increasePercentage = 0.2f;
        public float _downSpeed = 50f;
        public float _decreasePercentage = 0.2f;

        [SerializeField] private AnimationTimeSeting _animationTimeSeting = AnimationTimeSeting.Percent;
        public bool Localize;
        public bool IsResetOnDisable;
        public bool ResetOnNewValue;
        public bool InstantSetToZero;
        public bool time;
        public string Sound;
        public string BeginValuePath;
        public bool IsBeginValueExists;

        private bool _ignoreChanges;
        private readonly System.Collections.Generic.Dictionary<System.Type, Property> _properties = new();

        private TextMeshProUGUI _UiLabelReceiver;
        private Property<int> _beginValueProperty;

        /// <summary>
        /// Signed distance from the start of the current run to the target, fixed when a new value
        /// arrives so the Percent speed stays constant for the whole run.
        /// </summary>
        private float _accrual;
        private float _currentValue;
        private int _targetValue;
        private string _localizedValue;
        /// <summary>
        /// Only the first Bind copies the value straight into _currentValue; later binds keep the
        /// last shown number and animate from it.
        /// </summary>
        private bool _inited;
        /// <summary>
        /// Set while the sound plays, so it is started once per rising run and stopped once.
        /// </summary>
        private bool _soundSarted;

        [System.NonSerialized] private float _currentSpeed;

        [DependencyAttribute]
        private LocalizationData _localization;

        public event System.Action EventTextChange;

        public override void Awake()
        {
            base.Awake();

            ContainerHolder.Container.BuildUp(this);
            _UiLabelReceiver = gameObject.GetComponent<TextMeshProUGUI>();
        }

        private void OnDisable()
        {
            if (!IsResetOnDisable)
                return;

            // Update does not run while the component is disabled, so without this snap the label
            // would stay at a half-counted number until it is enabled again.
            if ((int)_currentValue != _targetValue)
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

            // Handlers are removed and the map is cleared so the next Bind can fill it and
            // subscribe again.
            foreach (var prop in _properties)
            {
                prop.Value.OnChange -= OnChange;
            }
            _properties.Clear();
        }

        protected override void Bind()
        {
            base.Bind();
            if (_localization != null)
                _localization.OnChangeLocale += OnChangeLocale;

            FillTextProperties(_properties, Path);
            foreach (var prop in _properties)
            {
                prop.Value.OnChange += OnChange;
            }

            if(!_inited)
            {
                _currentValue = GetRawValue();
                _inited = true;
            }

            // If the value changed while unbound, the gap between the shown number and the target
            // becomes the new _accrual and Update animates it.
            _targetValue = GetRawValue();
            _accrual = _targetValue - _currentValue;

            var beginValueContext = GetContext(BeginValuePath);
            _beginValueProperty = beginValueContext.FindProperty<int>(BeginValuePath, this);

            // GetValue formats with _localizedValue, so the format must be resolved before the
            // first UpdateReceiver.
            OnChangeLocale();
            UpdateReceiver();
        }
        public void SetValue(string newValue)
        {
            SetTextValue(_properties, newValue);
        }

        protected virtual int GetRawValue()
        {
            // Returns 0 when no property was found at Path; otherwise the map is expected to hold
            // an int property.
            if (_properties.Count == 0)
                return 0;

            return ((Property<int>)_properties[typeof(int)]).GetValue();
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

        protected override void OnChange()
        {
            base.OnChange();

            if (_ignoreChanges)
            {
                return;
            }

            _targetValue = GetRawValue();
            // Snaps at once when the new value is zero and InstantSetToZero is set; the steps
            // below still run and recompute _accrual.
            if(_targetValue == 0 && InstantSetToZero)
            {
                _currentValue = _targetValue;
                UpdateReceiver();
            }

            if (ResetOnNewValue)
            {
                _currentValue = 0f;
            }

            // When present and enabled, the begin value overrides the reset to zero, so the run
            // starts from it; for example, begin 50 and target 80 give _accrual 30.
            if (_beginValueProperty != null && IsBeginValueExists)
            {
                _currentValue = _beginValueProperty.GetValue();
            }

            _accrual = _targetValue - _currentValue;
        }

        protected virtual void ApplyNewValue(string newValue)
        {
            if (_UiLabelReceiver != null)
                _UiLabelReceiver.text = newValue;
        }

        private void UpdateReceiver()
        {
            string newValue = GetValue();

            OnValueChange?.Invoke(newValue);

            ApplyNewValue(newValue);
        }

        private void AnimValueReached()
        {
            transform.DOScale(new Vector3(1.1f, 1.1f, 1), 0.15f).OnComplete(() =>
            {
                transform.DOScale(Vector3.one, 0.15f);
            });
            if (!string.IsNullOrEmpty(Sound) && _soundSarted)
            {
                MasterAudio.StopAllOfSound(Sound);
                _soundSarted = false;
            }
        }

        private void Update()
        {
            // The comparison truncates the float: 199.6 counts as 199 and keeps rising toward 200,
            // while 100.7 falling toward 100 already counts as arrived.
            if ((int)_currentValue != _targetValue)
            {
                if (_currentValue < _targetValue)
                {
                    // The sound plays only on rising runs.
                    if (!string.IsNullOrEmpty(Sound) && !_soundSarted)
                    {
                        MasterAudio.PlaySound(Sound);
                        _soundSarted = true;
                    }
                    float speed = 0;

                    switch (_animationTimeSeting)
                    {
                        case AnimationTimeSeting.Percent:
                            // Example: from 100 to 200 with 0.2 gives 20 units per second, 5
                            // seconds in total.
                            speed = _increasePercentage * _accrual;
                            break;
                        case AnimationTimeSeting.Speed:
                            speed = _speed;
                            break;
                    }

                    _currentValue += speed * Time.deltaTime;
                    // Overshoot is clamped to the target, which ends the run.
                    if (_currentValue >= _targetValue)
                    {
                        _currentValue = _targetValue;
                        AnimValueReached();
                    }
                }
                else
                {
                    // With InstantSetToZero set, any fall, not only one to zero, jumps straight to
                    // the target.
                    if (InstantSetToZero)
                    {
                        _currentValue = _targetValue;
                        UpdateReceiver();
                        return;
                    }
                    float speed = 0;

                    switch (_animationTimeSeting)
                    {
                        case AnimationTimeSeting.Percent:
                            // _accrual is negative on a falling run, so its magnitude gives a
                            // positive speed that is subtracted.
                            speed = _decreasePercentage * Mathf.Abs(_accrual);
                            break;
                        case AnimationTimeSeting.Speed:
                            speed = _downSpeed;
                            break;
                    }

                    _currentValue -= speed * Time.deltaTime;
                    if (_currentValue <= _targetValue)
                    {
                        _currentValue = _targetValue;
                        AnimValueReached();
                    }
                }

                // Raised on every animated frame, before the label receives the new text.
                EventTextChange?.Invoke();

                UpdateReceiver();
            }
        }
    }
}
