// Stand-in for the platform's type TorveNor.ServiceLayer.Agent.IAgentInstructionHandler.
using TorveNor.Design.Flow.Mapping;
using TorveNor.ServiceLayer.Actions;

namespace TorveNor.ServiceLayer.Agent
{
    /// <summary>
    /// Runs one kind of instruction on an agent; the server names the handler by its type's full
    /// name in AgentInstructions.AgentInstructionHanlderType.
    /// </summary>
    public interface IAgentInstructionHandler : IDataConsumer, IDataProducer
    {
        AgentInstructionsResult HandleInstructions(AgentInstructions instructions);

        BaseActionType[] GetManualTriggerActions();
    }
}
