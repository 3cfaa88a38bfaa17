// Stand-in for the platform's type TorveNor.ServiceLayer.Services.SearchFilters.BaseElementBehaviorFilter.
using System.Linq;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;

namespace TorveNor.ServiceLayer.Services.SearchFilters
{
    /// <summary>A search filter that finds the elements (flows, rules) of some behaviours.</summary>
    public class BaseElementBehaviorFilter
    {
        public BaseElementBehaviorFilter(string[] behaviorTypeNames)
        {
            BehaviorTypeNames = behaviorTypeNames ?? new string[0];
        }

        public string[] BehaviorTypeNames { get; private set; }
    }
}
