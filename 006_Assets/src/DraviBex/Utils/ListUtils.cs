using System.Collections.Generic;
using UnityEngine;

namespace DraviBex.Utils
{
    public static class ListUtils
    {
        /// <summary>An element picked at random (the list must not be empty).</summary>
        public static T RandomElement<T>(this IList<T> list)
        {
            return list[Random.Range(0, list.Count)];
        }
    }
}
