// Stand-in for the platform's type TorveNor.Data.Caching.Interface.AbstractCache<T>.
using System.Collections.Concurrent;
using System.Linq;

namespace TorveNor.Data.Caching.Interface
{
    /// <summary>A cache kept in this process's memory.</summary>
    public class AbstractCache<T> : ICache<T>
    {
        private readonly ConcurrentDictionary<string, T> items = new ConcurrentDictionary<string, T>();

        public AbstractCache(string configName, string cacheName)
        {
            ConfigName = configName;
            CacheName = cacheName;
        }

        public string ConfigName { get; private set; }

        public string CacheName { get; private set; }

        public void Put(string key, T value)
        {
            items[key] = value;
        }

        public T[] GetAll()
        {
            return items.Values.ToArray();
        }
    }
}
