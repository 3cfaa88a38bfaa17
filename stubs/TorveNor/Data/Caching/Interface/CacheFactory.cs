// Stand-in for the platform's type TorveNor.Data.Caching.Interface.CacheFactory.
using System;
using System.Collections.Concurrent;

namespace TorveNor.Data.Caching.Interface
{
    /// <summary>
    /// The platform's named caches: one per configuration, name and value type, shared by the
    /// whole process.
    /// </summary>
    public static class CacheFactory
    {
        private static readonly ConcurrentDictionary<string, object> caches = new ConcurrentDictionary<string, object>();

        /// <summary>The cache of that configuration and name; null when it does not exist and create is false.</summary>
        public static AbstractCache<T> Get<T>(string configName, string cacheName, bool create)
        {
            string key = configName + "|" + cacheName + "|" + typeof(T).FullName;
            object cache;
            if (caches.TryGetValue(key, out cache))
            {
                return (AbstractCache<T>)cache;
            }
            return create ? (AbstractCache<T>)caches.GetOrAdd(key, k => new AbstractCache<T>(configName, cacheName)) : null;
        }
    }
}
