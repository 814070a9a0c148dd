using System;
using System.Collections.Generic;
using System.Linq;
using DraviBex.SharedLogic.Defs;
using DraviBex.SharedLogic.Entities;
using UnityDI;
using UnityEngine;

namespace DraviBex.Localization
{
    /// <summary>
    /// The game's texts: the definitions' LocalizationDef rows, one column a locale (LocaleDef.Locale).
    /// The current locale is the one the language picker keeps in PlayerPrefs, else the first locale.
    /// </summary>
    public class LocalizationData
    {
        private const string CurrentLocaleKey = "CurrentLocale";

        [Dependency] private Definitions _definitions;

        private Dictionary<string, LocalizationDef> _rows;
        private string _currentLocale;

        public event Action OnChangeLocale;

        public string CurrentLocale
        {
            get
            {
                if (_currentLocale == null)
                    _currentLocale = PlayerPrefs.GetString(CurrentLocaleKey, _definitions.Locales.First().Locale);
                return _currentLocale;
            }
            set
            {
                if (_currentLocale == value)
                    return;
                _currentLocale = value;
                if (OnChangeLocale != null)
                    OnChangeLocale();
            }
        }

        /// <summary>The text of the key in the current locale; the key itself when there is none.</summary>
        public string Get(string key)
        {
            return GetIn(key, CurrentLocale);
        }

        public string GetRu(string key)
        {
            return GetIn(key, "ru_RU");
        }

        /// <summary>The day, hour, minute and second marks of the timers, in the current locale.</summary>
        public TimerContainer GetTimerContainer()
        {
            return new TimerContainer(Get("timer_day"), Get("timer_hour"), Get("timer_minute"), Get("timer_second"));
        }

        private string GetIn(string key, string locale)
        {
            if (string.IsNullOrEmpty(key))
                return key;
            if (_rows == null)
                _rows = _definitions.LocalizationDef.GroupBy(x => x.Id).ToDictionary(g => g.Key, g => g.First());

            LocalizationDef row;
            if (!_rows.TryGetValue(key, out row))
                return key;
            var column = typeof(LocalizationDef).GetField(locale);
            var text = column == null ? null : (string)column.GetValue(row);
            return string.IsNullOrEmpty(text) ? key : text;
        }
    }
}
