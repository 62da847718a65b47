/*
 * Adds a Page extension that splits any sequence into read-only chunks of at most pageSize items,
 * reading the source once and lazily.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Lormetec.Gplx.Dvcm4
{
    public static class Common
    {
        /// <summary>
        /// For 5 items and pageSize 2 this yields [a,b], [c,d], [e]. An empty source yields no
        /// pages. A negative pageSize throws when enumeration starts.
        /// </summary>
        public static IEnumerable<IEnumerable<T>> Page<T>(this IEnumerable<T> source, int pageSize)
        {
            using (var enumerator = source.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    // Each page starts with the item already fetched, so with pageSize 0 every
                    // page still holds one item.
                    var list = new List<T>(pageSize) { enumerator.Current };
                    while (list.Count < pageSize && enumerator.MoveNext())
                    {
                        list.Add(enumerator.Current);
                    }
                    yield return new ReadOnlyCollection<T>(list);
                }
            }
        }
    }
}
