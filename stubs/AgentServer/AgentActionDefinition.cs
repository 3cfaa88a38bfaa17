// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Agent.AgentActionDefinition.
using TorveNor.ServiceLayer.Actions;

namespace TorveNor.ServiceLayer.Services.Agent
{
    /// <summary>An action a module offers on agents (it sends the agent an instruction).</summary>
    public abstract class AgentActionDefinition
    {
        public abstract BaseActionType GetAction();
    }
}
