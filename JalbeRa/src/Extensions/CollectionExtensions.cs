using System.Collections.Generic;
using System.Linq;

namespace JalbeRa.Extensions
{
    public static class CollectionExtensions
    {
        /// <summary>
        /// True when both lists hold the same items the same number of times, in any order.
        /// </summary>
        public static bool IsEquivalent<T>(this List<T> list, List<T> other)
        {
            if (list == null || other == null)
                return list == other;
            if (list.Count != other.Count)
                return false;

            return list.GroupBy(x => x).All(g => other.Count(o => Equals(o, g.Key)) == g.Count());
        }
    }
}
