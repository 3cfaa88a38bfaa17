/*
 * A flow step that records the running flow in a work queue as a Resume entry, so that execution
 * continues from that queue. Start resolves the configured queue, falling back to the default
 * queue, then stores a QueuedFlow whose data is a serialized RestartJob built from the step's
 * start data. The resolved queue is cached on the instance and cleared whenever the queue name
 * changes. Validation warns about unknown names but does not block the flow.
 */
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow.CoreSteps.StandardSteps;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.Service.Execution;
using TorveNor.Design.Flow.StepImplementations;
using TorveNor.Utilities;
using TorveNor.ServiceLayer.Services.Portal;
using TorveNor.ServiceLayer.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Design.Properties;
using TorveNor.Design.Flow.Interface;

namespace TorveNor.Design.Flow.FlowQueues
{
    /// <summary>
    /// Complete this step to put the data back in the work queue and continue execution in the work queue.
    /// </summary>
    [ShapeImageAndColorProvider(null, "flow step images|system.svg")]
    [AutoRegisterStep("Go Async [Queue]", "Flow Management")]
    public class GoAsyncToQueueStep : IAsyncStep, IKeepStartData, IValidationSource
    {
        /// <summary>
        /// Persisted with the step; it starts as the default work queue's name.
        /// </summary>
        [WritableValue]
        private String workQueueName = WorkQueueFlowQueue.DEFAULT_WORK_QUEUE;

        /// <summary>
        /// Shared by all instances of the step; here it is only used to store the new record.
        /// </summary>
        private static readonly ORM<QueuedFlow> orm = new ORM<QueuedFlow>();
        /// <summary>
        /// Cache of the queue resolved from workQueueName; null means the next Start looks it up
        /// again.
        /// </summary>
        private TorveNor.Design.Flow.FlowQueues.WorkQueue myQueue;

        public OutcomeScenarioData[] OutcomeScenarios
        {
            get
            {
                return new OutcomeScenarioData[]
                    {
                        new OutcomeScenarioData("Done")
                    };
            }
        }
        #region IStep Members
        /// <summary>
        /// Names of every work queue in the entity cache; hidden from the property grid, but it
        /// supplies the options for WorkQueueName and the list that validation checks.
        /// </summary>
        [PropertyHidden(true)]
		public String[] AllWorkQueues
        {
            get
            {
                return EntityCache<WorkQueue>.GetCache().AllEntities.Select(s => s.WorkQueueName).ToArray();
            }
        }

		[PropertyClassification(new[] { "Work Queue" }, 1), SelectStringEditor("AllWorkQueues")]
		public String WorkQueueName
		{
			get { return this.workQueueName; }
			set
			{
                // Dropping the cached queue forces Start to resolve the new name instead of
                // reusing the old queue.
                this.myQueue = null;
				this.workQueueName = value;
			}
		}
        public void Start(StepStartData data)
        {
            // In simulation mode, the form session for this tracking id is closed first by pushing
            // an instruction onto the top tracking data.
            if (FlowEngine.CurrentEngine.RunningMode == FlowRunningMode.Simulation)
            {
                CloseFormSessionInstruction closeFormSessionInstruction = new CloseFormSessionInstruction(data.FlowTrackingID);
                FlowEngine.GetEngine(data.FlowTrackingID).GetTopFlowTrackingData().PushInstruction(closeFormSessionInstruction);

            }
            // Lookup happens only when nothing is cached; a name with no matching queue, such as
            // one that was deleted, falls back to the default queue.
            if (this.myQueue == null)
            {
                this.myQueue = WorkQueue.GetWorkQueueByName(this.workQueueName);
                if (this.myQueue == null)
                {
                    this.myQueue = WorkQueue.GetWorkQueueByName(WorkQueueFlowQueue.DEFAULT_WORK_QUEUE);
                }
            }

            QueuedFlow queued = new QueuedFlow();
            queued.QueuedFlowId = SequentialGuid.NewGuid().ToString();
            // Flow and tracking ids come from the engine's top-level tracking data rather than the
            // current nested one.
            queued.FlowId = FlowEngine.CurrentEngine.GetTopFlowTrackingData().FlowId;
            queued.QueuedByUser = UserContextHolder.GetRootUserContext().GetAccount().EmailAddress;
            queued.FlowTrackingId = FlowEngine.CurrentEngine.GetTopFlowTrackingData().FlowTrackingID;
            queued.QueuedByMachine = PlatformServer.GetMe().Name;
            queued.QueuedWhen = DateUtilities.Now();
            queued.TypeOfQueue = QueuedFlowType.Resume;
            queued.WorkQueueId = myQueue.WorkQueueId;
            // Audit fields about the queuing flow are filled only when the engine has current
            // tracking data; otherwise they stay null.
            if (FlowEngine.CurrentEngine.CurrentTrackingData != null)
            {
                queued.QueuedByFlowId = FlowEngine.CurrentEngine.CurrentTrackingData.GetFlow().Id;
                queued.QueuedByFlowName = FlowEngine.CurrentEngine.CurrentTrackingData.GetFlow().Name;
                queued.QueuedByFlowTrackingId = FlowEngine.CurrentEngine.CurrentTrackingData.FullFlowTrackingID;
            }
            // The step's own start data goes into the RestartJob, and its serialized bytes become
            // the record's payload.
            RestartJob runJob = new RestartJob(data);
            queued.Data = WritableHelper.Write(runJob);
            orm.Store(queued);
        }
        #endregion

        #region IKeepStartData Members

        public bool KeepData(Flow f, FlowStep s, StepStartData data)
        {
            return true;
        }

        public bool CanRemember()
        {
            return true;
        }

        #endregion

        #region IValidationSource Members

        public ValidationIssue[] GetValidationIssues()
        {
            List<ValidationIssue> issues = new List<ValidationIssue>();
            // A null or empty name raises no issue; a name absent from AllWorkQueues yields one
            // issue at BreakLevel.None that points at the WorkQueueName property.
            if (!string.IsNullOrEmpty(this.WorkQueueName) && !this.AllWorkQueues.Contains(this.WorkQueueName))
                issues.Add(new ValidationIssue(this, 
                             string.Format("Work Queue with name '{0}' does not exist. Default Work Queue will be used", this.WorkQueueName), 
                             null,BreakLevel.None,"WorkQueueName"));
            return issues.ToArray();
        }

        #endregion
    }
}
