/*
 * Sets the color of the `TextMeshProUGUI` on this object to `TrueColor` or `FalseColor`, following
 * the bound boolean. `CheckListItem` is called after every change.
 */
using TMPro;
using UiData;
using UnityEngine;
using UnityEngine.UI;

namespace UiData
{
    public class UiTmpSwapColorBinding : UIBooleanBinding
    {
        [Header("True")] [SerializeField] private Color TrueColor;
        [Header("False")] [SerializeField] private Color FalseColor;

        private TextMeshProUGUI _text;

        public override void Awake()
        {
            base.Awake();
            _text = GetComponent<TextMeshProUGUI>();
        }

        protected override void ApplyNewValue(bool newValue)
        {
            _text.color = newValue ? TrueColor : FalseColor;
            CheckListItem();
        }
    }
}
