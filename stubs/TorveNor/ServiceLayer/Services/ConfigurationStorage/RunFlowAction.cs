// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ConfigurationStorage.RunFlowAction.
using TorveNor.ServiceLayer.Actions;

namespace TorveNor.ServiceLayer.Services.ConfigurationStorage
{
    /// <summary>An action that runs the stored flow FlowId (with no inputs); Title names the window it shows in.</summary>
    public class RunFlowAction : BaseActionType
    {
        public RunFlowAction(string name, string category, string flowId, string title)
            : base(name)
        {
            Category = category;
            FlowId = flowId;
            Title = title;
        }

        /// <summary>An action that runs the flow; its name and the rest are set after (093).</summary>
        public RunFlowAction(string flowId)
            : base(null)
        {
            FlowId = flowId;
        }

        public string FlowId { get; private set; }

        public string Title { get; private set; }

        /// <summary>Whether the flow gets the id of the entity the action is run on as its input.</summary>
        public bool PassEntityIdAsInput { get; set; }
    }
}
