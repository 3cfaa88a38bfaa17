/*
 * Starts stored flows through the flow engine, waits three minutes and then checks that a
 * QueuedFlow record exists for the fixed work queue, carries a lease time and did not end in
 * error. One test completes the flow's first step with a "Resume" result and polls the queue
 * before waiting. The other only starts a fire-and-forget flow and waits.
 */
namespace JaltaTec.UnitTests.Tests.Design.Flow.BatchProcessing
{
    using System;
    using TorveNor;
    using TorveNor.Data.ORMapper;
    using TorveNor.Design.Flow;
    using TorveNor.Design.Flow.FlowQueues;
    using TorveNor.Design.Flow.Mapping;
    using TorveNor.ServiceLayer.Services.Portal;
    using TorveNor.Utilities.FrameworkUnitTests;
    using System.Linq;

	[FrameworkUnitTestCategory("Flows")]
	public class FlowLeasingTests : IUnitTest
	{
		/// <summary>
		/// Ids of a stored flow, a fire-and-forget flow and the work queue they should land in. The
		/// flows are looked up by id at run time, so they must exist in the environment.
		/// </summary>
		private const string flowId = "9a8b6ed3-99d5-11e4-a422-002713cdf0f6";
		private const string fireAndForgetFlowId = "b933c58d-a14e-11e4-bcbf-002713cdf0f6";
		private const string WorkQueueId = "c8f6b2fa-a30d-11e4-bcbf-002713cdf0f6";

		/// <summary>
		/// Shared by both tests for the final lookup of QueuedFlow rows.
		/// </summary>
		private static ORM<QueuedFlow> orm = new ORM<QueuedFlow>();

		public void TestGoAsyncInQueue()
		{

            // The worker's inactive check interval must be at most 2 minutes, so the 3-minute wait
            // below spans at least one full check with a minute of margin.
            FrameworkUnitTestAssertion.Assert(WorkQueueFlowQueue.GetMyWorker().CheckTimespanWhenInActive <= TimeSpan.FromMinutes(2), "Expected that current worker has not more than 2 mins set as an inactive check time");
            var completeAfter = TimeSpan.FromMinutes(3);
            string trackingId = null;
			try
			{
                var flow = FlowEngine.GetFlow(FlowLeasingTests.flowId);
                trackingId = FlowEngine.Start(flow, new FlowStateData());

                // Takes the tracking id of the first current step so that Done can complete that
                // step with a "Resume" result.
                var stepTrackingId = FlowEngine.GetEngine(trackingId).GetTopFlowTrackingData().GetCurrentSteps()[0].StepTrackingId;
				FlowEngine.GetEngine(trackingId).Done(trackingId, stepTrackingId, new ResultData[] { new ResultData("Resume") });

				System.Threading.Thread.Sleep(100);

                // Polls the queue directly; the return value is not used.
                TorveNor.Design.Flow.FlowQueues.WorkQueueFlowQueue.GetQueuedFlows(10);

                System.Threading.Thread.Sleep(completeAfter);
                // Matching on both this run's tracking id and the queue id ties the lookup to the
                // flow just started. FirstOrDefault yields null when no row matches, which the
                // next assertion reports.
                WhereCondition[] conditions = new WhereCondition[] { 
				   new FieldWhereCondition("flow_tracking_id", QueryMatchType.Equals, trackingId),
					new FieldWhereCondition("work_queue_id", QueryMatchType.Equals,WorkQueueId)
				};
				var queuedFlow = orm.Fetch(conditions).FirstOrDefault();
                FrameworkUnitTestAssertion.AssertNotNull(queuedFlow, "Expected QueuedFlow created");
                // A non-null LeasedUntil shows that the row was leased.
                FrameworkUnitTestAssertion.AssertNotNull(queuedFlow.LeasedUntil, "Expected the leased until time updated");
                FrameworkUnitTestAssertion.Assert(queuedFlow.WorkQueueId == WorkQueueId, "Flow queued into the wrong work queue: {0}", queuedFlow.WorkQueueId);
                FrameworkUnitTestAssertion.Assert(queuedFlow.EndedInError == false, "Queued flow ended in error: {0}", queuedFlow.ErrorMessage);

            }
            finally
			{
            }
        }

        public void TestFireAndForgetLeasing()
        {
            FrameworkUnitTestAssertion.Assert(WorkQueueFlowQueue.GetMyWorker().CheckTimespanWhenInActive <= TimeSpan.FromMinutes(2), "Expected that current worker has not more than 2 mins set as an inactive check time");
            var completeAfter = TimeSpan.FromMinutes(3);
            string trackingId = null;
            try
            {
                StepStartData stepStartData = new StepStartData();
                var fireAndForgetFlow = FlowEngine.GetFlow(FlowLeasingTests.fireAndForgetFlowId);
                trackingId = FlowEngine.Start(fireAndForgetFlow, new FlowStateData());

                System.Threading.Thread.Sleep(completeAfter);
                // Unlike the test above, this lookup matches on flow id rather than tracking id,
                // so a row left from an earlier start of the same flow in this queue can also
                // satisfy it.
                WhereCondition[] conditions = new WhereCondition[] { 
                   new FieldWhereCondition("flow_id", QueryMatchType.Equals, fireAndForgetFlowId),
                    new FieldWhereCondition("work_queue_id", QueryMatchType.Equals,WorkQueueId)
                };
                var queuedFlow = orm.Fetch(conditions).FirstOrDefault();
                FrameworkUnitTestAssertion.AssertNotNull(queuedFlow, "Expected QueuedFlow created");
                FrameworkUnitTestAssertion.AssertNotNull(queuedFlow.LeasedUntil, "Expected the leased until time updated");
                FrameworkUnitTestAssertion.Assert(queuedFlow.WorkQueueId == WorkQueueId, "Flow queued into the wrong work queue: {0}", queuedFlow.WorkQueueId);
                FrameworkUnitTestAssertion.Assert(queuedFlow.EndedInError == false, "Queued flow ended in error: {0}", queuedFlow.ErrorMessage);

            }
            finally
            {
            }
        }

	}

}
