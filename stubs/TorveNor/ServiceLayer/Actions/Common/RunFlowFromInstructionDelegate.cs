// Stand-in for the platform's type TorveNor.ServiceLayer.Actions.Common.RunFlowFromInstructionDelegate.
using TorveNor.Design.Flow.Service.Execution;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Actions.Common
{
    /// <summary>The code an action runs on the server, giving the state the flow it started is in.</summary>
    public delegate FlowExecutionStateInstruction RunFlowFromInstructionDelegate(AbstractUserContext userContext, string entityId);
}
