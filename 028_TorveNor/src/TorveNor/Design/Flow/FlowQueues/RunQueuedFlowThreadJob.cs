/*
 * Runs one queued flow on a numbered worker: it deserializes the stored job from the flow's data,
 * runs it and deletes the queue record. On failure the lease fields are cleared and the record is
 * kept, marked as ended in error with the exception text, which the wait steps report as Failure.
 * Either way the worker number goes back to the dispatcher.
 */
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;
using System;

namespace TorveNor.Design.Flow.FlowQueues
{
    public class RunQueuedFlowThreadJob : IThreadJob
    {
        private readonly QueuedFlow flow;

        private static DynamicORM orm = new DynamicORM();
        private readonly int _threadNumber;

        public RunQueuedFlowThreadJob(QueuedFlow flow, int threadNumber)
        {
            this.flow = flow;
            _threadNumber = threadNumber;
        }

        public string Id
        {
            get
            {
                return flow.QueuedFlowId;
            }
        }

        public void Run()
        {
            try
            {

                // A stored object that is not an IThreadJob becomes null here, and the failed call
                // takes the error path.
                var job = WritableHelper.Read(flow.Data, Design.ConfigurationStorage.DataGraph.ReferenceUpdatePolicy.GenerateNewIds) as IThreadJob;
                job.Run();
                orm.Delete(flow);
            }
            catch (Exception ex)
            {
                new Log("Work Queue").Error(ex, "Error running work queue item");
                flow.LeasedByIP = null;
                flow.LastLeaseRenewal = null;
                flow.LeasedUntil = null;
                flow.LeasedByMachine = null;
                flow.EndedInError = true;
                flow.ErrorMessage = ex.ToString();
                orm.Store(flow);
            }
            finally
            {
                QueueWorkThreadJob.ThreadComplete(_threadNumber);
            }
        }
    }
}
