/*
 * Switches the font style of this object's `TextMeshProUGUI` between two inspector-set values as
 * the bound boolean changes. The component is looked up once in Awake, and `CheckListItem` runs
 * after each switch.
 */
using TMPro;
using UiData;
using UnityEngine;
using UnityEngine.UI;

namespace UiData
{
    public class UiTmpSwapFontStyleBinding : UIBooleanBinding
    {
        [Header("True")] [SerializeField] private FontStyles _trueFontStyles;
        [Header("False")] [SerializeField] private FontStyles _falseFontStyles;

        private TextMeshProUGUI _textComponent;
        
        public override void Awake()
        {
            base.Awake();

            _textComponent = GetComponent<TextMeshProUGUI>();
        }

        protected override void ApplyNewValue(bool newValue)
        {
            _textComponent.fontStyle = newValue ? _trueFontStyles : _falseFontStyles;
            CheckListItem();
        }
    }
}
