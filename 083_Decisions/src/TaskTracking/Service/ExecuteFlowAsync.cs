/*
 * Queues a flow to run later as a thread job instead of running it inline. RunFlow logs the
 * request and adds a RunFlowThreadJob, scheduled for the current time, to the thread job queue.
 * When the queue calls Run, the job starts the flow with the stored input data and logs
 * completion. Any exception is caught and logged, not thrown out of Run.
 */
using System;
using TorveNor.Design.ConfigurationStorage;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.Data.DataTypes;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor.ServiceLayer.Services;
using TorveNor.Design.Flow.Service.Execution;
using TorveNor.ServiceLayer.Services.ContextData;

namespace Decisions.TaskTracking.Service
{
    public class ExecuteFlowAsync
    {
        public static void RunFlow(string flowId, DataPair[] flowInputData)
        {
            new TorveNor.Log("FlowStep").LogDebug(null, "Running Flow '{0}'", flowId);
            TorveNor.ThreadJobService.AddToQueue(DateUtilities.Now(), new RunFlowThreadJob(flowId, flowInputData));
        }


    }
    class RunFlowThreadJob : TorveNor.IThreadJob
    {
        private string flowId;
        private DataPair[] flowInputData;
        private TorveNor.Log log = new TorveNor.Log("ThreadJobs");
        /// <summary>
        /// Each job gets a new GUID string as its Id, so two jobs for the same flow and inputs
        /// still have different identities.
        /// </summary>
        private string id = Guid.NewGuid().ToString();

        public RunFlowThreadJob(string FlowID, DataPair[] FlowInputData)
        {
            flowId = FlowID;
            flowInputData = FlowInputData;
        }
        public string Id
        {
            get { return id; }
        }

        public void Run()
        {
            log.LogDebug(null, "Running Flow '{0}'", flowId);
            try
            {
                // The user context is read when Run executes, not when RunFlow queued the job.
                FlowExecutionService.Instance.StartFlowWithData(UserContextHolder.GetCurrent(), flowId, flowInputData);
                log.LogDebug(null, "Flow '{0}' is completed", flowId);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, string.Format("error running flow '{0}'", flowId));
            }
        }
    }
}
