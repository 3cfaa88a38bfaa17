/*
 * Enums that mark a queued flow as a start or a resume, and choose where a worker's thread count
 * comes from.
 */
using System.ServiceModel.Channels;

namespace TorveNor.Design.Flow.FlowQueues
{
    public enum QueuedFlowType
    {
        Start,
        Resume
    }

    public enum ThreadDefinitionType
    {
        APIThreads,
        WorkerThreads,
    }
}
