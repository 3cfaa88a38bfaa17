/*
 * Defines search filters that match folders by the full type name of their behavior. There is one
 * filter for flow set template folders, one for flow set folders, and a union filter matching
 * either, which the flow set folder picker uses.
 */
using TorveNor.ServiceLayer.Services.SearchFilters;

namespace Decisions.FlowSets
{
    public class FlowSetTemplateFolderBehaviorFilter : BaseFolderBehaviorFilter {
        
        public FlowSetTemplateFolderBehaviorFilter()
            : base(typeof(FlowSetTemplateFolderBehavior).FullName)
        {
        }
    }

    public class FlowSetFolderBehaviorFilter : BaseFolderBehaviorFilter {
        
        public FlowSetFolderBehaviorFilter()
            : base(typeof(FlowSetFolderBehavior).FullName) {
        }
    }

    public class FlowSetFoldersBehaviorFilter : UnionFolderBehaviorsFilter
    {
        public FlowSetFoldersBehaviorFilter() 
            : base([typeof(FlowSetTemplateFolderBehavior).FullName, typeof(FlowSetFolderBehavior).FullName])
        { }
    }
}
