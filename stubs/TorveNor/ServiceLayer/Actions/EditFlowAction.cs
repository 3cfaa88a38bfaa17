// Stand-in for the platform's type TorveNor.ServiceLayer.Actions.EditFlowAction.
namespace TorveNor.ServiceLayer.Actions
{
    /// <summary>Opens a flow in the flow designer, with sample data (SampleId) where given.</summary>
    public class EditFlowAction : BaseActionType
    {
        public EditFlowAction(string flowId)
            : base("Edit Flow")
        {
            FlowId = flowId;
        }

        public string FlowId { get; private set; }

        public string SampleId { get; set; }
    }
}
