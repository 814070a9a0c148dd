using System;
using System.Collections;
using System.Text;

namespace BRITEVEX.Core
{
	public static class TypeExtentions
	{
		// List<T>, SMList<T> and the like.
		public static bool IsGenericList(this Type type)
		{
			return type.IsGenericType && typeof(IList).IsAssignableFrom(type);
		}

		public static bool IsNullable(this Type type)
		{
			return Nullable.GetUnderlyingType(type) != null;
		}

		public static object GetDefaultValue(this Type type)
		{
			return type.IsValueType ? Activator.CreateInstance(type) : null;
		}

		public static bool IsValueType(Type type)
		{
			return type.IsValueType;
		}
	}

	public static class StringExtentions
	{
		// "LevelUp" -> "level_up", "IPAddress" -> "ip_address".
		public static string ToLowerWithUnderscopes(this string str)
		{
			StringBuilder sb = new StringBuilder(str.Length + 8);
			for (int i = 0; i < str.Length; ++i)
			{
				char c = str[i];
				if (char.IsUpper(c))
				{
					if (i > 0 && str[i - 1] != '_' && (!char.IsUpper(str[i - 1]) || (i + 1 < str.Length && char.IsLower(str[i + 1]))))
					{
						sb.Append('_');
					}
					sb.Append(char.ToLowerInvariant(c));
				}
				else
				{
					sb.Append(c);
				}
			}
			return sb.ToString();
		}

		public static bool IsNullOrEmpty(this string value)
		{
			return string.IsNullOrEmpty(value);
		}
	}
}
