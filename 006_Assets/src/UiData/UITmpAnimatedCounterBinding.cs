/*
 * Counts a label from one bound integer to another whenever either changes. Bind looks up both
 * paths in the context of ToValuePath and subscribes OnChange only when both are found. OnChange
 * restarts the display at the from value, and Update adds a fixed step each frame until the
 * rounded-up value reaches the to value. The text goes to a UI Text component on the same object.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using TMPro;
using UiData;
using UnityEngine;
using UnityEngine.UI;
using UnityDI;
using DraviBex.Localization;

namespace UiData
{
    /// <summary>
    /// Биндинг цифровых счетчиков
    /// </summary>
    [AddComponentMenu("NData/Animated Counter")]
    public class UiAnimatedCounterBinding : UIBaseBinding
    {
        /// <summary>
        /// Начальный путь
        /// </summary>          
        public string FromValuePath;
        
        /// <summary>
        /// Итоговый путь
        /// </summary>         
        public string ToValuePath;

        /// <summary>
        /// Модификация для установки форматов
        /// </summary>
        public string Format = "{0}";

        public bool Localize;

        public float Speed;

        /// <summary>
        /// Обновлять ли параметры при вкл
        /// </summary>
        public bool ResetOnEnable;

        private Property<int> _fromValueProp;
        private Property<int> _toValueProp;

        private bool _ignoreChanges;
        private Text _text;
        private float _currentValue;
        private int _fromValue;
        private int _toValue;
        /// <summary>
        /// A remaining distance at or below this threshold snaps straight to the target.
        /// </summary>
        private float _exp = 0.1f;
        private string _localizedValue;

        /// <summary>
        /// Событие на изменения данных в стороне View
        /// </summary>
        public event Action EventTextChange;

        [DependencyAttribute] private LocalizationData _localization;

        public override IList<string> ReferencedPaths { get; }

        public override void Awake()
        {
            base.Awake();

            ContainerHolder.Container.BuildUp(this);
            _text = gameObject.GetComponent<Text>();
        }

        protected override void Unbind()
        {
            base.Unbind();
            if (_localization != null)
                _localization.OnChangeLocale -= OnChangeLocale;

            if (_fromValueProp != null && _toValueProp != null)
            {
                _fromValueProp.OnChange -= OnChange;
                _toValueProp.OnChange -= OnChange;
            }
        }

        void OnEnable()
        {
            // Restarts the count from the last from value when the object is enabled again, and
            // Update then counts anew.
            if (ResetOnEnable)
            {
                _currentValue = _fromValue;
            }
        }

        protected override void Bind()
        {
            base.Bind();

            var toValueContext = GetContext(ToValuePath);

            _fromValueProp = toValueContext.FindProperty<int>(FromValuePath, this);
            _toValueProp = toValueContext.FindProperty<int>(ToValuePath, this);

            // If either property is missing, nothing is subscribed, and OnChange leaves the stored
            // values untouched.
            if (_fromValueProp != null && _toValueProp != null)
            {
                _fromValueProp.OnChange += OnChange;
                _toValueProp.OnChange += OnChange;
            }

            OnChangeLocale();
            // Reads both values and shows the start number at once.
            OnChange();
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
            // Rounds up, so 199.2 shows as 200.
            return GetValueLocalized(_localizedValue, Mathf.CeilToInt(_currentValue));
        }

        protected override void OnChange()
        {
            base.OnChange();

            if (_ignoreChanges)
            {
                return;
            }

            if (_fromValueProp != null && _toValueProp != null)
            {
                _fromValue = _fromValueProp.GetValue();
                _currentValue = _fromValue;
                _toValue = _toValueProp.GetValue();
                ApplyNewValue(GetValue());
            }
        }

        protected virtual void ApplyNewValue(string newValue)
        {
            if (_text != null)
                _text.text = newValue;
        }

        private void Update()
        {
            // The step is per frame, not per second: from 0 to 200 with Speed 1 adds 2 each frame,
            // about 100 frames. The loop compares the rounded-up value, so it stops once the
            // display shows the target. When the to value is below the current one, the difference
            // is not above _exp and the display jumps straight to the target.
            if (_toValue != Mathf.CeilToInt(_currentValue))
            {
                if (_toValue - _currentValue > _exp)
                    _currentValue += ((_toValue - _fromValue) * Speed) / 100;
                else
                    _currentValue = _toValue;

                ApplyNewValue(GetValue());
            }
        }
    }
}
