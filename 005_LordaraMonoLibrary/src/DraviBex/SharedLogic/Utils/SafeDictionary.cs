/*
 * A Dictionary whose indexer throws a KeyNotFoundException naming the missing key. Writing through
 * the indexer is limited to the same assembly.
 */
using System.Collections.Generic;

namespace DraviBex.SharedLogic.Utils
{
    public class SafeDictionary<TKey, TValue> : Dictionary<TKey, TValue>
    {
        /// <summary>
        /// The indexer hides the base one rather than overriding it, so code that holds the object
        /// as a Dictionary uses the base indexer.
        /// </summary>
        public new TValue this[TKey key]
        {
            get
            {
                TValue value;
                if (TryGetValue(key, out value))
                {
                    return value;
                }
                else
                {
                    throw new KeyNotFoundException(key == null ? "Key is null" : key.ToString());
                }
            }
            internal set { base[key] = value; }
        }
    }
}
