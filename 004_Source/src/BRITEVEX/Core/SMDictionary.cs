using System;
using System.Collections.Generic;
using System.Globalization;

namespace BRITEVEX.Core
{
	public class SMDictionary<TKey, TValue> : Dictionary<TKey, TValue>
	{
		public SMDictionary()
		{
		}

		public SMDictionary(int capacity)
			: base(capacity)
		{
		}
	}

	public static class SMDictionaryExtentions
	{
		// Typed reads of a row loaded from the DB (column name -> value).
		public static int GetInt(this IDictionary<string, object> dictionary, string key)
		{
			return Convert.ToInt32(dictionary[key], CultureInfo.InvariantCulture);
		}

		public static bool GetBool(this IDictionary<string, object> dictionary, string key)
		{
			return Convert.ToBoolean(dictionary[key], CultureInfo.InvariantCulture);
		}

		public static string GetString(this IDictionary<string, object> dictionary, string key)
		{
			object value = dictionary[key];
			return value == null || value is DBNull ? null : Convert.ToString(value, CultureInfo.InvariantCulture);
		}
	}
}
