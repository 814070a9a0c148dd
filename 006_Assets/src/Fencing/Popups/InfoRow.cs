/*
 * A labelled UI row. It formats assigned text through a serialized format string, optionally uses
 * the result as a localization key, and can tint up to three graphics at once.
 * DetailedCardInfoPopup uses it for each stat.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityDI;
using DraviBex.Localization;

namespace Fencing.Popups
{
    public class InfoRow : MonoBehaviour
    {
        private const string BaseTextFormat = "{0}";
        
        [SerializeField] private Image _image;
        [SerializeField] private Text _text;
        [SerializeField] private Graphic _additionalAplyingControl;

        [SerializeField] private bool _localize;

        [Space]

        [SerializeField] private string _textFormat = BaseTextFormat;
        private Color _currentColor;

        [Dependency] private LocalizationData _localization;

        /// <summary>
        /// The getter returns the displayed text, after formatting and any localization, not the
        /// value that was assigned.
        /// </summary>
        public string Text
        {
            get => _text.text;
            set
            {
                // With a format of "x{0}", assigning "5" shows "x5". When _localize is set, that
                // formatted string is the key passed to the localization lookup.
                _text.text = string.Format(_textFormat, value);

                if (!_localize)
                {
                    return;
                }
                
                // The localization data is resolved from the container on every localized
                // assignment, so it works even if injection never ran.
                _localization = ContainerHolder.Container.Resolve<LocalizationData>();
                _text.text = _localization.Get(_text.text);
            }
        }

        /// <summary>
        /// Each of the image, text and extra graphic is tinted only when its reference is not null.
        /// </summary>
        public void ApplyColor(Color color)
        {
            if (!ReferenceEquals(_image, null))
            {
                _image.color = color;
            }

            if (!ReferenceEquals(_text, null))
            {
                _text.color = color;
            }
            
            if (!ReferenceEquals(_additionalAplyingControl, null))
            {
                _additionalAplyingControl.color = color;
            }
        }
        
        public void SetActive(bool isActive)
        {
            gameObject.SetActive(isActive);
        }
    }
}
