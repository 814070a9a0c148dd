/*
 * Small index helpers: the last index of a collection, and conversion from 1-based to 0-based
 * numbering.
 */
using System.Collections.Generic;

namespace DraviBex.SharedLogic.Utils
{
    public static class CollectionUtils
    {
        /// <summary>
        /// An empty collection gives -1.
        /// </summary>
        public static int IndexOfLast<T>(this ICollection<T> collection)
        {
            return collection.Count - 1;
        }

        /// <summary>
        /// For example, 3 gives 2.
        /// </summary>
        public static int ToIndex(this int number)
        {
            return number - 1;
        }
    }
}
