// Stand-in for the Silverlight UI library's sequence helpers (Decisions.Silverlight.UI).
using System.Collections.Generic;
using System.Linq;

namespace Decisions.Silverlight.UI
{
    public static class EnumerableExtensions
    {
        /// <summary>Whether the sequence begins with the items of the prefix.</summary>
        public static bool StartsWith<T>(this IEnumerable<T> sequence, IEnumerable<T> prefix)
        {
            T[] items = sequence.ToArray();
            T[] start = prefix.ToArray();
            return items.Length >= start.Length && items.Take(start.Length).SequenceEqual(start);
        }
    }
}
