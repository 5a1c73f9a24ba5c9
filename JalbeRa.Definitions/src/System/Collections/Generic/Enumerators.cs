/*
 * Reads from an existing enumerator rather than a sequence, so repeated calls continue where the
 * last one stopped. Over 1..5, Take(2) yields 1, 2, and the next Take(2) yields 3, 4. Nothing
 * advances until the result is enumerated.
 */
using System.Collections.Generic;

namespace System.Collections.Generic
{
    public static class EnumeratorExtensions
    {
        public static IEnumerable<T> Take<T>(this IEnumerator<T> source, int count)
        {
            int yielded = 0;
            // The count is checked before MoveNext, so no element is consumed and lost once the
            // limit is reached.
            while (yielded < count && source.MoveNext())
            {
                yield return source.Current;
                yielded++;
            }
        }
        public static IEnumerable<T> TakeWhile<T>(this IEnumerator<T> source, Func<bool> predicate)
        {
            // The predicate takes no argument and is checked before each MoveNext, so it decides
            // from outside state whether to read the next element.
            while (predicate() && source.MoveNext())
                yield return source.Current;
        }
    }

    public static class AsyncEnumeratorExtensions
    {
        /// <summary>
        /// Async counterpart of Take: the same counting and order of checks, awaiting
        /// MoveNextAsync.
        /// </summary>
        public static async IAsyncEnumerable<T> Take<T>(this IAsyncEnumerator<T> source, int count)
        {
            int yielded = 0;
            while (yielded < count && await source.MoveNextAsync())
            {
                yield return source.Current;
                yielded++;
            }
        }

        public static async IAsyncEnumerable<T> TakeWhile<T>(this IAsyncEnumerator<T> source, Func<bool> predicate)
        {
            while (predicate() && await source.MoveNextAsync())
                yield return source.Current;
        }
    }
}
