// Stand-in for the platform's type TorveNor.Design.Flow.Service.FlowInfo.
namespace TorveNor.Design.Flow.Service
{
    /// <summary>What an edit session edits: the stored element's id (flowId; the element's registration id).</summary>
    public class FlowInfo
    {
        public string flowId;

        public FlowInfo(string flowId)
        {
            this.flowId = flowId;
        }
    }
}
