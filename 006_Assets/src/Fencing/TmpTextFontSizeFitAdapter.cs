/*
 * Adapts a TextMeshProUGUI to ITextFontSizeFitAdaptor; properties pass through, and BestFontSize
 * measures by letting TextMeshPro auto-size.
 */
using Assets.Scripts.Fencing.Utils;
using UnityEngine;

namespace Fencing
{
    class TmpTextFontSizeFitAdapter : ITextFontSizeFitAdaptor
    {
        private readonly TMPro.TextMeshProUGUI _text;

        public TmpTextFontSizeFitAdapter(TMPro.TextMeshProUGUI text)
        {
            _text = text;
        }

        public bool AutoSize
        {
            get => _text.enableAutoSizing;
            set => _text.enableAutoSizing = value;
        }

        public int BestFontSize
        {
            get
            {
                // Auto sizing with a cap of 50 plus a forced mesh update makes fontSize hold the
                // fitted size, which is read and truncated; auto sizing is left on afterwards.
                _text.enableAutoSizing = true;
                _text.fontSizeMax = 50;
                _text.ForceMeshUpdate();
                float res = _text.fontSize;
                _text.enableAutoSizing = true;

                return (int)res;
            }
        }

        public Color Color
        {
            get => _text.color;
            set => _text.color = value;
        }

        public int FontSize
        {
            get => (int)_text.fontSize;
            set => _text.fontSize = value;
        }
    }
}
