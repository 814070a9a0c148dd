/*
 * Switches this object's `TextMeshProUGUI` between two strings as a bound boolean changes. When
 * `_useColorChanger` is set, it also switches between two colors. Each string is shown as written,
 * or looked up through the injected `_localizationData` when `_localize` is set. Awake must run
 * first, so that dependencies are injected and the text component is cached before any value
 * arrives.
 */
using System;
using DraviBex.Localization;
using TMPro;
using UiData;
using UnityDI;
using UnityEngine;
#pragma warning disable 0649

namespace UiData
{
    [Serializable]
    [RequireComponent(typeof(TextMeshProUGUI))]
    [AddComponentMenu("NData/Swap String Boolean Binding")]
    public class UiTmpSwapStringBinding : UIBooleanBinding
    {
        [Header("True")]
        [SerializeField] private string TrueLocalizationId;
        [SerializeField] private Color TrueColor;

        [Header("False")]
        [SerializeField] private string FalseLocalizationId;
        [SerializeField] private Color FalseColor;

        [Header("Parameters")]
        [SerializeField] private bool _localize;
        [SerializeField] private bool _useColorChanger;
        [DependencyAttribute]
        private LocalizationData _localizationData;

        private TextMeshProUGUI _text;

        public override void Awake()
        {
            base.Awake();
            // Fills `_localizationData`, which ApplyNewValue reads only when `_localize` is true.
            ContainerHolder.Container.BuildUp(this);

            _text = GetComponent<TextMeshProUGUI>();
        }

        protected override void ApplyNewValue(bool newValue)
        {
            if (newValue)
            {
                // With `_localize` off, the id field itself is the displayed text.
                _text.text = _localize ? _localizationData.Get(TrueLocalizationId) : TrueLocalizationId;
                // When `_useColorChanger` is off, the text keeps whatever color it already had.
                if (_useColorChanger)
                    _text.color = TrueColor;
            }
            else
            {
                _text.text = _localize ? _localizationData.Get(FalseLocalizationId) : FalseLocalizationId;
                if (_useColorChanger)
                    _text.color = FalseColor;
            }
            // Runs after both text and color are set, for either value.
            CheckListItem();
        }
    }
}
