/*
 * Extension helpers for sequences and collections: finding an index, bulk adding, splitting into
 * fixed-size lists, and substituting defaults for an empty sequence.
 */
using System.Linq;

namespace System.Collections.Generic
{
    public static class CollectionExtensions
    {
        /// <summary>
        /// Compares with object.Equals, so a null item matches the first null element; returns -1
        /// when the item is not found.
        /// </summary>
        public static int IndexOf<TItem>(this IEnumerable<TItem> target, TItem item)
        {
            var index = 0;
            foreach (var element in target ?? throw new ArgumentNullException(nameof(target)))
            {
                if (Equals(element, item))
                    return index;
                index++;
            }
            return -1;
        }

        public static void AddRange<TItem>(this ICollection<TItem> target, IEnumerable<TItem> items)
        {
            if (items != null)
            {
                // Takes a snapshot first, so a lazy sequence is enumerated once, even one that
                // reads from target itself.
                items = items.ToList();

                // A List gets its own AddRange; other collections get one Add per item.
                if (target is List<TItem> list)
                {
                    list.AddRange(items);
                    return;
                }
                foreach (var item in items)
                {
                    target.Add(item);
                }
            }
        }

        /// <summary>
        /// Splits the sequence lazily into lists of up to chunkSize items: a, b, c, d, e with size
        /// 2 gives [a,b], [c,d], [e]. The do-while always takes at least one item, so size 0 gives
        /// one-item chunks; a negative size throws when the list capacity is set.
        /// </summary>
        public static IEnumerable<List<T>> Chunk<T>(this IEnumerable<T> data, int chunkSize)
        {
            using var iterator = data.GetEnumerator();
            var done = false;
            while (!done)
            {
                List<T> chunk = new(chunkSize);

                do
                {
                    if (done = !iterator.MoveNext())
                        break;
                    chunk.Add(iterator.Current);
                }
                while (!done && chunk.Count < chunkSize);

                // With 4 items and size 2, the third pass finds no items and its empty chunk is
                // skipped.
                if (chunk.Any())
                    yield return chunk;
            }
        }
        /// <summary>
        /// Returns the source unchanged if it has items; otherwise returns a new list of the given
        /// elements. Any() may enumerate a lazy source, which is enumerated again later.
        /// </summary>
        public static IEnumerable<T> OrIfEmpty<T>(this IEnumerable<T> source, params T[] elements)
        {
            if (source == null || !source.Any())
            {
                return new List<T>(elements);
            }

            return source;
        }

    }
}
