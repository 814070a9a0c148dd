/*
 * Returns every declared value of enum type T as a typed sequence.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DraviBex.SharedLogic.Utils
{
    public static class EnumUtils
    {
        public static IEnumerable<T> GetValues<T>()
        {
            return Enum.GetValues(typeof(T)).Cast<T>();
        }
    }
}
