// Stand-in for the platform's type TorveNor.Utilities.SyncDictionary<TKey, TValue>.
using System.Collections.Generic;

namespace TorveNor.Utilities
{
    /// <summary>
    /// A dictionary whose single reads and writes are locked on SyncRoot; callers lock SyncRoot
    /// themselves around a read and a write that belong together.
    /// </summary>
    public class SyncDictionary<TKey, TValue>
    {
        private readonly Dictionary<TKey, TValue> items = new Dictionary<TKey, TValue>();
        private readonly object syncRoot = new object();

        public object SyncRoot
        {
            get { return syncRoot; }
        }

        public TValue this[TKey key]
        {
            get
            {
                lock (syncRoot)
                {
                    return items[key];
                }
            }
            set
            {
                lock (syncRoot)
                {
                    items[key] = value;
                }
            }
        }

        public bool ContainsKey(TKey key)
        {
            lock (syncRoot)
            {
                return items.ContainsKey(key);
            }
        }
    }
}
