// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ConfigurationStorage.RunFlowWithDataAction.
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.ContextData;

namespace TorveNor.ServiceLayer.Services.ConfigurationStorage
{
    /// <summary>An action that runs the stored flow FlowId with the inputs Data (FlowEngine.Start(FlowId, Data)).</summary>
    public class RunFlowWithDataAction : BaseActionType
    {
        public RunFlowWithDataAction(string name, string description, string category, string flowId, DataPair[] data, bool waitForCompletion)
            : base(name)
        {
            Description = description;
            Category = category;
            FlowId = flowId;
            Data = data;
            WaitForCompletion = waitForCompletion;
        }

        public RunFlowWithDataAction(string name, string description, string category, string flowId, params DataPair[] data)
            : this(name, description, category, flowId, data, false)
        {
        }

        public string FlowId { get; private set; }

        public DataPair[] Data { get; private set; }

        public bool WaitForCompletion { get; private set; }
    }
}
