using System;
using System.Collections.Generic;

namespace BRITEVEX.Core
{
	public class SMList<T> : List<T>
	{
		public SMList()
		{
		}

		public SMList(int capacity)
			: base(capacity)
		{
		}

		public SMList(IEnumerable<T> collection)
			: base(collection)
		{
		}

		public new SMList<TOutput> ConvertAll<TOutput>(Converter<T, TOutput> converter)
		{
			SMList<TOutput> result = new SMList<TOutput>(Count);
			foreach (T item in this)
			{
				result.Add(converter(item));
			}
			return result;
		}
	}

	public static class SMListExtentions
	{
		public static SMList<T> ToSMList<T>(this IEnumerable<T> source)
		{
			return new SMList<T>(source);
		}
	}
}
