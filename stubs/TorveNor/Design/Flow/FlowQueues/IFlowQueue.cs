// Stand-in for the platform's type TorveNor.Design.Flow.FlowQueues.IFlowQueue.
using System;

namespace TorveNor.Design.Flow.FlowQueues
{
    /// <summary>Where the platform queues flow work to be run by worker threads.</summary>
    public interface IFlowQueue
    {
        string[] FlowQueueNames { get; }

        string[] FlowQueueWorkerNames { get; }

        int NumberOfWorkerThreads { get; }

        void SubmitToWorkQueue(string flowQueueName, IThreadJob job, string batchId = null, string id = null, string flowId = null, string flowName = null, string flowTrackingId = null);

        TimeSpan GetLeaseTime(string flowQueueName);

        void RenewLease(string flowTrackingId, DateTime untilWhen);
    }
}
