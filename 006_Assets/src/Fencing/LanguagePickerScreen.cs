/*
 * Drives the language picker. On Start it injects its dependencies, binds a new
 * LanguagePickerContext to the UIRootContext on the same object, adds one entry per locale
 * definition and selects the entry that matches the current locale. Apply writes the selected
 * entry's locale to the localization data and to PlayerPrefs, then closes the screen through the
 * Gui.
 */
using UnityDI;
using DraviBex.Localization;
using DraviBex.SharedLogic.Defs;
using DraviBex.UI;
using UiData;
using UnityEngine;

namespace Fencing
{
    public class LanguagePickerScreen : MonoBehaviour
    {
        [Dependency]
        private Definitions _definitions;

        [Dependency]
        private Gui _gui;

        [Dependency]
        private LocalizationData _localizationData;

        private LanguagePickerContext _viewModel;
        private LanguageContext _currentLanguage;

        private void Start()
        {
            // Must run first, because the loops below read _definitions and _localizationData,
            // which are filled by this injection.
            ContainerHolder.Container.BuildUp(this);

            _viewModel = new LanguagePickerContext(this);
            GetComponent<UIRootContext>().SetContext(_viewModel);

            foreach (LocaleDef l in _definitions.Locales)
            {
                var vm = new LanguageContext {Id = l.Id, Locale = l.Locale, Name = l.Name};
                _viewModel.Languages.Add(vm);
            }

            // SelectItem is called for every entry whose locale equals the current one; if none
            // matches, it is never called here.
            for (var i = 0; i < _viewModel.Languages.Count; i++)
            {
                var item = _viewModel.Languages.GetItem(i);

                if (item.Locale == _localizationData.CurrentLocale)
                {
                    _viewModel.Languages.SelectItem(i);
                }
            }
        }

        [BindableMethod]
        public void Apply()
        {
            _currentLanguage = _viewModel.Languages.SelectedItem;
            _localizationData.CurrentLocale = _currentLanguage.Locale;
            // The locale is also saved under the "CurrentLocale" key so it persists past this
            // session.
            PlayerPrefs.SetString("CurrentLocale", _currentLanguage.Locale);
            Close();
        }

        [BindableMethod]
        public void Close()
        {
            _gui.Close(gameObject);
        }
    }
}
