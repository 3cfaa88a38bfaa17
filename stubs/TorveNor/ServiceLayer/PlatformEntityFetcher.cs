// Stand-in for the platform's type TorveNor.ServiceLayer.PlatformEntityFetcher.
using System;
using System.Collections.Concurrent;

namespace TorveNor.ServiceLayer
{
    /// <summary>The fetchers that modules register for their entity types, and the look-up through them.</summary>
    public class PlatformEntityFetcher
    {
        private readonly ConcurrentDictionary<Type, IPlatformEntityFetcher> fetchers = new ConcurrentDictionary<Type, IPlatformEntityFetcher>();

        public static PlatformEntityFetcher Instance { get; } = new PlatformEntityFetcher();

        public void RegisterObjectForType(Type type, IPlatformEntityFetcher fetcher)
        {
            fetchers[type] = fetcher;
        }

        /// <summary>The entity of this type and id, through the fetcher registered for the type; null without one.</summary>
        public IPlatformEntity GetPlatformEntity(string id, Type type)
        {
            IPlatformEntityFetcher fetcher;
            return fetchers.TryGetValue(type, out fetcher) ? fetcher.GetPlatformEntity(id, type) : null;
        }
    }
}
