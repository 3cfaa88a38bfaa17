/*
 * Flow set behavior for a data extension flow: it renames the flow to a fixed name when assigned,
 * leaves outputs unconstrained, and tells users that returned data becomes inputs for rules and
 * flows in this folder and subfolders.
 */
using System.Linq;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer.Services.Document;
using TorveNor.Utilities;

namespace Decisions.FlowSets
{
    public class FlowSetDataExtensionBehavior : FlowSetFlowBehavior
    {
        public static string NAME = "[Set Control] Data Extension Flow";

        /// <inheritdoc />
        public override void OnBehaviorAssigned(Flow f)
        {
            // Set before the base call, so the name is already in place while the base method
            // runs.
            f.Name = NAME;
            base.OnBehaviorAssigned(f);
        }


        /// <inheritdoc />
        public override bool ConstrainFlowOutputs => false;
        
        /// <inheritdoc />
        public override string GetUserMessage(Flow f)
        {
            return "Data returned from this flow will be added to inputs for rules/flows in this folder and sub folders";            
        }
    }
}
