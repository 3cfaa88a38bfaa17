// Stand-in for the platform's type TorveNor.ServiceLayer.Services.SearchFilters.EntitySearchFiltersRegistry.
using System.Collections.Concurrent;

namespace TorveNor.ServiceLayer.Services.SearchFilters
{
    /// <summary>Which search filter (by type name) finds the folders or elements of a behaviour (by type name).</summary>
    public static class EntitySearchFiltersRegistry
    {
        private static readonly ConcurrentDictionary<string, string> behaviorFilters = new ConcurrentDictionary<string, string>();

        public static void RegisterBehaviorFilter(string behaviorTypeName, string filterTypeName)
        {
            behaviorFilters[behaviorTypeName] = filterTypeName;
        }
    }
}
