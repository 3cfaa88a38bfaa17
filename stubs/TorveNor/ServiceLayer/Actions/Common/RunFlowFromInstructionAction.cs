// Stand-in for the platform's type TorveNor.ServiceLayer.Actions.Common.RunFlowFromInstructionAction.

namespace TorveNor.ServiceLayer.Actions.Common
{
    /// <summary>Starts a flow on the server for the entity the action is offered on (Method gives the flow's state).</summary>
    public class RunFlowFromInstructionAction : BaseActionType
    {
        public RunFlowFromInstructionAction(string name, string description, string category, RunFlowFromInstructionDelegate method)
            : base(name)
        {
            Description = description;
            Category = category;
            Method = method;
        }

        public RunFlowFromInstructionDelegate Method { get; private set; }
    }
}
