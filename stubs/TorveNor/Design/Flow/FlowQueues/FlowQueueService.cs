// Stand-in for the platform's type TorveNor.Design.Flow.FlowQueues.FlowQueueService.
namespace TorveNor.Design.Flow.FlowQueues
{
    /// <summary>Holds the flow queue the platform uses; a module sets it when it starts.</summary>
    public static class FlowQueueService
    {
        public static IFlowQueue CurrentFlowQueue { get; set; }
    }
}
