using System.Collections.Generic;
using UnityEngine;

namespace DraviBex.Utils
{
    // PlayerPrefs ints kept in memory once read or written; writes go through to PlayerPrefs.
    public static class PlayerPrefsCached
    {
        private static readonly Dictionary<string, int> Ints = new Dictionary<string, int>();

        public static int GetInt(string key, int defaultValue)
        {
            int value;
            if (Ints.TryGetValue(key, out value))
                return value;
            if (!PlayerPrefs.HasKey(key))
                return defaultValue;
            value = PlayerPrefs.GetInt(key, defaultValue);
            Ints[key] = value;
            return value;
        }

        public static void SetInt(string key, int value)
        {
            Ints[key] = value;
            PlayerPrefs.SetInt(key, value);
        }
    }
}
