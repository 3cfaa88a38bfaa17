using System.Linq;
using TorveNor.ServiceLayer.Agent;
using TorveNor.Utilities;

namespace Decisions.ServiceManagement
{
    /// <summary>
    /// Provides the instructions to the client agent to collect inventory information from the client
    /// </summary>
    public class CollectInventoryInstructions : AgentInstructions
    {
        public CollectInventoryInstructions() : base()
        {
            EntityName = "Collect Inventory from Client";
            // Handler type is named by string and resolved by the agent, so renaming that class
            // breaks this job.
            AgentInstructionHanlderType = "Decisions.ServiceManagement.AgentHandlers.GetInventoryHandler";
            Priority = 3;
            // The deadline is the moment of creation, so the job is already due when queued.
            MustBeCompletedBy = DateUtilities.Now();

        }
    }
}
