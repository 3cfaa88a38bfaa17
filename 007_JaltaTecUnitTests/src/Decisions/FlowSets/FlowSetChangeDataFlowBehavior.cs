/*
 * Flow set behavior that adds no members, so everything it does comes from FlowSetFlowBehavior.
 */
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.Document;
using TorveNor.Design.Properties;
using TorveNor.Utilities;

namespace Decisions.FlowSets
{
    public class FlowSetChangeDataFlowBehavior : FlowSetFlowBehavior
    {
        
    }
}
