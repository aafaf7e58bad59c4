/*
 * Treats a null list and a list with no items alike as empty.
 */
namespace Ace
{
    using System.Collections.Generic;

    /// <summary>
    /// Helpers for lists.
    /// </summary>
    public static class ListUtils
    {
        public static bool IsNullOrEmpty<T>(List<T> list)
        {
            return list == null || list.Count == 0;
        }
    }
}
