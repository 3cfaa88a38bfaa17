/*
 * Defines an agent action named Collect Inventory that sends a CollectInventoryInstructions object
 * to the chosen agent through AgentService.
 */
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Agent;
using TorveNor.ServiceLayer.Services.Agent;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.ServiceManagement
{
    public class CollectionInventoryActionDefinition: AgentActionDefinition
    {
        public override BaseActionType GetAction()
        {
            return new SimpleAction("Collect Inventory",
                "Whatever",
                new InvokeServiceMethod(CollectInventoryAction));
        }

        /// <summary>
        /// Runs with the user context and the ID of the agent the action targets. It only forwards
        /// the instruction and returns nothing.
        /// </summary>
        public static void CollectInventoryAction(AbstractUserContext userContext, string agentId)
        {
            AgentService.Instance.InstructAgent(userContext, agentId, new CollectInventoryInstructions());
        }
    }
}
