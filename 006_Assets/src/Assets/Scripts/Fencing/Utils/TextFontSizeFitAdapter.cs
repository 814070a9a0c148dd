/*
 * Adapts a legacy UI Text to ITextFontSizeFitAdaptor: properties pass straight through, and a
 * private TextGenerator measures the best-fit size.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Assets.Scripts.Fencing.Utils
{
    class TextFontSizeFitAdapter : InitableObject, ITextFontSizeFitAdaptor
    {
        private readonly Text _text;

        private TextGenerator _textGenerator;
        
        public bool AutoSize
        {
            get => _text.resizeTextForBestFit;
            set => _text.resizeTextForBestFit = value;
        }

        public int BestFontSize
        {
            get
            {
                // The settings are built for the current rect size with best fit forced on, so
                // measuring never changes the Text itself.
                var generationSettings = _text.GetGenerationSettings(_text.rectTransform.rect.size);
                generationSettings.resizeTextForBestFit = true;
                _textGenerator.Populate(_text.text, generationSettings);
                // The generator works in scaled pixels, so dividing by scaleFactor gives layout
                // units: 48 at scale 2 gives 24, truncated to int.
                return (int) (_textGenerator.fontSizeUsedForBestFit / generationSettings.scaleFactor);
            }
        }

        public Color Color
        {
            get => _text.color;
            set => _text.color = value;
        }

        public int FontSize
        {
            get => _text.fontSize;
            set => _text.fontSize = value;
        }

        public TextFontSizeFitAdapter(Text text)
        {
            _text = text;
            _textGenerator = new TextGenerator();
        }
    }
}
