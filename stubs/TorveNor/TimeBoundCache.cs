// Stand-in for the platform's type TorveNor.TimeBoundCache<TKey, TValue>.
using System;
using System.Collections.Generic;

namespace TorveNor
{
    /// <summary>
    /// A cache whose entries end when unused for the sliding time, or once the absolute time has
    /// passed since they were stored. A missing or ended entry reads as the value type's default.
    /// </summary>
    public class TimeBoundCache<TKey, TValue>
    {
        private readonly TimeSpan sliding;
        private readonly TimeSpan absolute;
        private readonly Dictionary<TKey, Entry> entries = new Dictionary<TKey, Entry>();

        public TimeBoundCache(TimeSpan sliding, TimeSpan absolute)
        {
            this.sliding = sliding;
            this.absolute = absolute;
        }

        /// <summary>A cache with a name (the platform lists its caches by name); entries end at the latest after <paramref name="timeoutToRemoveStale"/>.</summary>
        public TimeBoundCache(TimeSpan sliding, TimeSpan timeoutToRemoveStale, string name = null) : this(sliding, timeoutToRemoveStale)
        {
        }

        public TValue this[TKey key]
        {
            get
            {
                lock (entries)
                {
                    Entry entry;
                    DateTime now = DateTime.UtcNow;
                    if (!entries.TryGetValue(key, out entry)) return default(TValue);
                    if (now - entry.Used > sliding || now - entry.Stored > absolute)
                    {
                        entries.Remove(key);
                        return default(TValue);
                    }
                    entry.Used = now;
                    return entry.Value;
                }
            }
            set
            {
                lock (entries)
                {
                    entries[key] = new Entry { Value = value, Stored = DateTime.UtcNow, Used = DateTime.UtcNow };
                }
            }
        }

        /// <summary>The keys of the entries that have not ended.</summary>
        public TKey[] AllKeys
        {
            get
            {
                lock (entries)
                {
                    DateTime now = DateTime.UtcNow;
                    List<TKey> keys = new List<TKey>();
                    foreach (KeyValuePair<TKey, Entry> entry in entries)
                    {
                        if (now - entry.Value.Used <= sliding && now - entry.Value.Stored <= absolute)
                            keys.Add(entry.Key);
                    }
                    return keys.ToArray();
                }
            }
        }

        public void Remove(TKey key)
        {
            lock (entries)
            {
                entries.Remove(key);
            }
        }

        private class Entry
        {
            public TValue Value;
            public DateTime Stored;
            public DateTime Used;
        }
    }
}
