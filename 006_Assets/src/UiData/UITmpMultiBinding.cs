/*
 * Formats several bound values into one string through the `Format` pattern and shows it in a
 * `TextMeshProUGUI` on the same object. Awake creates one property dictionary per path. Bind fills
 * each dictionary through `FillTextProperties` and subscribes `OnChange` to every property. Unbind
 * unsubscribes and empties the dictionaries. Each change recomputes the whole string, raises
 * `OnValueChange` with it, writes it to the label and then raises `EventTextChange`.
 */
using System;
using System.Collections.Generic;
using TMPro;
using UiData;
using UnityEngine;
using UnityDI;
using DraviBex.Localization;

namespace UiData
{
    [Serializable]
    [AddComponentMenu("NData/Text Mesh Pro Multi Binding")]
    public class UiTmpMultiBinding : UIMultiBinding, Fencing.ITextChanger
    {
        public delegate void OnValueChangeDelegate(string newValue);

        [Multiline] 
        public string Format = string.Empty;

        [DependencyAttribute] 
        private LocalizationData _localization;

        public event OnValueChangeDelegate OnValueChange;

        public event Action EventTextChange;

        private bool _ignoreChanges;

        private TextMeshProUGUI _UiLabelReceiver;
        private readonly List<Dictionary<Type, Property>> _propertyGroups = new();

        protected virtual string LocalizedFormat => UIUtils.LocalizeFormat(Format, _localization);

        public override void Awake()
        {
            base.Awake();

            // Injects `_localization`, which `LocalizedFormat` needs before any value is
            // formatted.
            ContainerHolder.Container.BuildUp(this);
            // The number of groups is fixed here from `Paths.Count`. Bind pairs group i with
            // `Paths[i]` by index.
            for (var i = 0; i < Paths.Count; i++)
            {
                _propertyGroups.Add(new Dictionary<Type, Property>());
            }

            _UiLabelReceiver = gameObject.GetComponent<TextMeshProUGUI>();
        }

        protected override void Unbind()
        {
            base.Unbind();
            foreach(var group in _propertyGroups)
            {
                foreach (var prop in group)
                {
                    prop.Value.OnChange -= OnChange;
                }
                // Clearing lets the next Bind fill each dictionary again from scratch.
                group.Clear();
            }
        }

        protected override void Bind()
        {
            base.Bind();
            // Bounded by both counts, so a mismatch between groups and paths binds only the shared
            // prefix.
            for(int i = 0; i < _propertyGroups.Count && i < Paths.Count; i++)
            {
                FillTextProperties(_propertyGroups[i], Paths[i]);
            }
            foreach (var group in _propertyGroups)
            {
                foreach (var prop in group)
                {
                    prop.Value.OnChange += OnChange;
                }
            }
        }

        protected object[] GetRawValues()
        {
            var result = new List<object>();
            foreach (var group in _propertyGroups)
            {
                // Value i comes from group i and fills placeholder {i}. For example, with Format
                // "{0}/{1}" and values 3 and 10, GetValue returns "3/10".
                result.Add(GetTextValue(group));
            }
            return result.ToArray();
        }

        protected string GetValue()
        {
            return string.Format(LocalizedFormat, GetRawValues());
        }

        protected override void OnChange()
        {
            if (_ignoreChanges)
            {
                return;
            }

            string newValue = GetValue();

            // Subscribers get the new string before the label shows it. `EventTextChange` carries
            // no text and fires only after the label is updated.
            OnValueChange?.Invoke(newValue);

            if (_UiLabelReceiver != null)
                _UiLabelReceiver.text = newValue;

            EventTextChange?.Invoke();
        }
    }
}
