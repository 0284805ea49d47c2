/*
 * Splits any sequence lazily into consecutive chunks of at most pagesize items, the last chunk
 * holding what remains.
 */
using System.Collections.Generic;
using System.Linq;

namespace MSTeamsPresenceProvider
{
    static class Extensions
    {
        public static IEnumerable<IEnumerable<T>> Page<T>(this IEnumerable<T> source, int pagesize)
        {
            while (source.Any())
            {
                yield return source.Take(pagesize);
                source = source.Skip(pagesize);
            }
        }
    }
}
