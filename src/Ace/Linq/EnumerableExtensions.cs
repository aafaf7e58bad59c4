/*
 * Checks whether a sequence contains a value, using a caller-supplied equality function in place
 * of Equals.
 */
namespace Ace.Linq
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Sequence extensions that take a comparer function.
    /// </summary>
    public static class EnumerableExtensions
    {
        /// <summary>
        /// Stops at the first item where comparer(item, value) is true, and an empty source gives
        /// false.
        /// </summary>
        public static bool Contains<T>(this IEnumerable<T> source, T value, Func<T, T, bool> comparer)
        {
            foreach (var item in source)
            {
                if (comparer(item, value))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
