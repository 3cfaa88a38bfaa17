// Stand-in for the platform's type TorveNor.Utilities.Data.DictionaryCache.
using System.Collections.Generic;

namespace TorveNor.Utilities.Data
{
    /// <summary>A cache of values by key.</summary>
    public class DictionaryCache<TKey, TValue> : Dictionary<TKey, TValue>
    {
    }
}
