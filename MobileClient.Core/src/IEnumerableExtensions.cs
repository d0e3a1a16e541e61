/*
 * Two LINQ helpers: one splits a sequence into chunks, the other drops null items.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace MobileClient.Core
{
    public static class IEnumerableExtensions
    {
        /// <summary>
        /// Chunks are lazy Take/Skip views of the remaining sequence; five items with chunksize 2
        /// give {1,2}, {3,4}, {5}. Because this is an iterator, the null check runs on first
        /// enumeration, not at the call.
        /// </summary>
        public static IEnumerable<IEnumerable<T>> GetChunks<T>(this IEnumerable<T> source, int chunksize)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            while (source.Any())
            {
                yield return source.Take(chunksize);
                source = source.Skip(chunksize);
            }
        }

        public static IEnumerable<T> ExcludeNulls<T>(this IEnumerable<T> source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            return source.Where(item => item != null);
        }
    }
}
