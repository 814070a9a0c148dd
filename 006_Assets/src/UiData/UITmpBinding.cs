/*
 * Keeps a TextMeshPro label in sync with a bound value in both directions. Bound property changes
 * and locale changes both call OnChange, which formats the value (optionally localizing the format
 * and the value itself), raises OnValueChange and writes the label. The label is written either at
 * once or token by token in a typewriter coroutine. Update polls the chosen input field each frame
 * and, when its text has changed, passes it to SetValue with _ignoreChanges set so that the write
 * does not echo back into the label.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using JetBrains.Annotations;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using UnityDI;
using DraviBex.Localization;
using DraviBex.Utils;

namespace UiData
{
    [Serializable]
    [AddComponentMenu("NData/Text Mesh Pro Binding")]
    public class UiTmpBinding : UIBinding, Fencing.ITextChanger
    {
        public delegate void OnValueChangeDelegate(string newValue);

        /// <summary>
        /// Splits text for the typewriter into tokens: a word character with optional punctuation
        /// and space, a whole color block with a 6 to 8 character color, any other tag, or else one
        /// character with optional space, so tags appear whole rather than letter by letter.
        /// </summary>
        private const string Regex = @"\w\p{P}?\s?|<color=#\w{6,8}>(.*?)<\/color>|<[^>]*>|[\s\S]\s?";
        private const string WordsRegex = @"<color=#\w{6,8}>(.*?)<\/color>";
        private const string ColorsRegex = @"<color=(.*?)>";

        public InputFieldType FieldType = InputFieldType.InputField;

        [DependencyAttribute] 
        private LocalizationData _localization;
        
        public bool Localize;
        public bool LocalizeFormat;
        
        [SerializeField] private string Format = "{0}";
        
        [SerializeField] private InputField _UiInputReceiver;
        [SerializeField] private TMP_InputField _tmpUiInputReceiver;
        
        [SerializeField] protected bool _typewriterEffect;
        [SerializeField] protected float _delay = 0.05f;

        protected TextMeshProUGUI _uiLabelReceiver;
        
        public event OnValueChangeDelegate OnValueChange;

        public event Action EventTextChange;

        private bool _ignoreChanges;
        protected bool _isApplying;
        private bool _isSkipped;
        private Coroutine _typewriterCoroutine;

        private readonly Dictionary<Type, Property> _properties = new();
        
        /// <summary>
        /// Starts empty, so an empty input field never pushes a value.
        /// </summary>
        private string _prevFrameInputText = string.Empty;
        
        /// <summary>
        /// True while a typewriter run is in progress.
        /// </summary>
        public bool IsAnimated => _typewriterEffect && _isApplying;

        private string LocalizedFormat => UIUtils.LocalizeFormat(Format, _localization);
        
        public override void Awake()
        {
            base.Awake();

            ContainerHolder.Container.BuildUp(this);
            _uiLabelReceiver = gameObject.GetComponent<TextMeshProUGUI>();
        }

        [UsedImplicitly]
        private void OnEnable()
        {
            _isSkipped = false;
        }

        [UsedImplicitly]
        private void Update()
        {
            string fieldInputText = string.Empty;

            switch (FieldType)
            {
                case InputFieldType.InputField:
                    // A missing input component yields null, which skips the frame.
                    fieldInputText = _UiInputReceiver == null ? null : _UiInputReceiver.text;
                    break;
                case InputFieldType.TMP_InputField:
                    fieldInputText = _tmpUiInputReceiver == null ? null : _tmpUiInputReceiver.text;
                    break;
            }

            if (fieldInputText == null)
                return;

            if (fieldInputText == _prevFrameInputText)
                return;

            _prevFrameInputText = fieldInputText;

            // Without the flag, the property change raised by SetValue would run OnChange and
            // rewrite the label from the text just typed.
            _ignoreChanges = true;
            SetValue(fieldInputText);
            _ignoreChanges = false;
            EventTextChange?.Invoke();
        }

        protected override void Unbind()
        {
            base.Unbind();
            if (_localization != null)
                _localization.OnChangeLocale -= OnChange;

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
                _localization.OnChangeLocale += OnChange;

            FillTextProperties(_properties, Path);
            foreach (var prop in _properties)
            {
                prop.Value.OnChange += OnChange;
            }


        }

        /// <summary>
        /// Clears a skip so the next value types out again.
        /// </summary>
        public void RefreshAnimatedText()
        {
            _isSkipped = false;
        }

        public void SetValue(string newValue)
        {
            SetTextValue(_properties, newValue);
        }

        protected object GetRawValue()
        {
            return GetTextValue(_properties);
        }

        private string GetValueLocalized(string format, object rawValue, bool localize)
        {
            // The format has already passed through UIUtils.LocalizeFormat in LocalizedFormat, and
            // with LocalizeFormat it also goes through _localization.Get. With localize, the
            // value's text is used as a key and its translation is inserted; null or empty values
            // are formatted as they are, so format {0} with 42 gives 42.
            var finalFormat = LocalizeFormat ? _localization.Get(format) : format;
            if (localize && rawValue != null && !string.IsNullOrEmpty(rawValue.ToString()))
                return string.Format(finalFormat, _localization.Get(rawValue.ToString()));
            return string.Format(finalFormat, rawValue);
        }

        protected string GetValue()
        {
            return GetValueLocalized(LocalizedFormat, GetRawValue(), Localize);
        }

        protected override void OnChange()
        {
            base.OnChange();

            if (_ignoreChanges)
            {
                return;
            }

            string newValue = GetValue();

            OnValueChange?.Invoke(newValue);

            ApplyNewValue(newValue);

            EventTextChange?.Invoke();
        }

        protected virtual void ApplyNewValue(string newValue)
        {
            if (_typewriterEffect)
            {
                // Only one typewriter run writes the label at a time; the new run replaces the old
                // one.
                if (_typewriterCoroutine != null)
                    StopCoroutine(_typewriterCoroutine);
                _isApplying = true;
                _typewriterCoroutine = StartCoroutine(ApplyTypewriterEffect(newValue));
            }
            else
            {
                DoApplyNewValue(newValue);
            }
        }

        private IEnumerator ApplyTypewriterEffect(string value)
        {
            var preparedText = PrepareText(value);
            var currentText = string.Empty;

            foreach (var symbol in preparedText)
            {
                // The check comes before each wait, so after Skip the full text appears at once.
                // _isSkipped stays set until OnEnable or RefreshAnimatedText, so later runs also
                // show their text immediately.
                if (_isSkipped)
                {
                    DoApplyNewValue(value);
                    _isApplying = false;
                    break;
                }

                yield return StartCoroutine(CoroutineUtil.WaitForRealSeconds(_delay));
                currentText += symbol;
                _uiLabelReceiver.text = currentText;
            }

            _isApplying = false;
        }

        private string[] PrepareText(string input)
        {
            var result = new List<string>();

            foreach (Match match in System.Text.RegularExpressions.Regex.Matches(input, Regex))
            {
                result.Add(match.Value);

                // A color block is replaced by one token per character, each wrapped in its own
                // color tag, so a half-typed phrase keeps its color: <color=#112233>Hi</color>
                // becomes <color=#112233>H</color> and <color=#112233>i</color>.
                if (System.Text.RegularExpressions.Regex.IsMatch(match.Value, WordsRegex) == false)
                    continue;

                result.RemoveAt(result.Count - 1);

                var colorParagraphs = new Dictionary<string, string>();

                var paragraphsMatches = System.Text.RegularExpressions.Regex.Matches(match.Value, WordsRegex);
                var colorsMatches = System.Text.RegularExpressions.Regex.Matches(match.Value, ColorsRegex);

                // Block texts and their colors are paired by match index.
                for (var matchCounter = 0; matchCounter < paragraphsMatches.Count; matchCounter++)
                    colorParagraphs[paragraphsMatches[matchCounter].Groups[1].Value] = colorsMatches[matchCounter].Groups[1].Value;

                foreach (var colorParagraph in colorParagraphs)
                {
                    var paragraph = colorParagraph.Key;
                    foreach (var symbol in paragraph)
                        result.Add("<color=" + colorParagraph.Value + ">" + symbol + "</color>");
                }
            }

            return result.ToArray();
        }

        protected void DoApplyNewValue(string value)
        {
            if (_uiLabelReceiver != null)
                _uiLabelReceiver.text = value;
        }

        public void Skip()
        {
            StopCoroutine(ApplyTypewriterEffect(GetValue()));
            // Marks the run skipped and calls OnChange, whose ApplyNewValue stops the running
            // coroutine; with the typewriter on, the new run sees the flag and writes the full
            // text straight away.
            _isSkipped = true;
            _isApplying = false;
            OnChange();
        }
    }
}
