// Stand-in for the platform's type TorveNor.Utilities.Data.UpdatableCache.
using System.Collections.Generic;

namespace TorveNor.Utilities.Data
{
    /// <summary>A named in-memory cache of values by key, shared by the threads of the process.</summary>
    public class UpdatableCache<T>
    {
        private readonly Dictionary<string, T> items = new Dictionary<string, T>();

        public UpdatableCache(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        public bool ContainsKey(string key)
        {
            lock (items)
            {
                return items.ContainsKey(key);
            }
        }

        public void Add(string key, T value)
        {
            lock (items)
            {
                items[key] = value;
            }
        }

        public T this[string key]
        {
            get
            {
                lock (items)
                {
                    return items[key];
                }
            }
            set
            {
                lock (items)
                {
                    items[key] = value;
                }
            }
        }

        public bool TryGetValue(string key, out T value)
        {
            lock (items)
            {
                return items.TryGetValue(key, out value);
            }
        }

        public void Remove(string key)
        {
            lock (items)
            {
                items.Remove(key);
            }
        }

        public void Clear()
        {
            lock (items)
            {
                items.Clear();
            }
        }
    }
}
