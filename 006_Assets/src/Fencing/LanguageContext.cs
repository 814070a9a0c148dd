/*
 * Holds one selectable language as three bindable strings: id, locale and name. Each plain
 * property reads and writes through its Property<string> backing object, so a UI binding on
 * IdProperty, LocaleProperty or NameProperty sees the same value as code using Id, Locale or Name.
 */
using UiData;

namespace Fencing
{
    public class LanguageContext : Context
    {
        private readonly Property<string> _privateIdProperty = new Property<string>();

        public Property<string> IdProperty => _privateIdProperty;

        public string Id
        {
            get { return IdProperty.GetValue(); }
            set { IdProperty.SetValue(value); }
        }

        private readonly Property<string> _privateLocaleProperty = new Property<string>();

        public Property<string> LocaleProperty => _privateLocaleProperty;

        /// <summary>
        /// The picker screen compares this value with the current locale and saves it when the
        /// player applies a choice.
        /// </summary>
        public string Locale
        {
            get { return LocaleProperty.GetValue(); }
            set { LocaleProperty.SetValue(value); }
        }

        private readonly Property<string> _privateNameProperty = new Property<string>();

        public Property<string> NameProperty => _privateNameProperty;

        public string Name
        {
            get { return NameProperty.GetValue(); }
            set { NameProperty.SetValue(value); }
        }
    }
}
