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

        /// <summary>A cache with a name (the platform lists its caches by name).</summary>
        public TimeBoundCache(TimeSpan sliding, TimeSpan absolute, string name) : this(sliding, absolute)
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
