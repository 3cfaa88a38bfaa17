/*
 * Tests automatic restart of saved flows. RestartTest starts a stored flow and checks that it is
 * paused on one current step. It then adds the RestartStep token, backdates the flow's storage
 * record and clears the engine. Finally it runs AutoRestartSavedFlows and expects a FlowRan token.
 * RestartTestWithError starts a flow expected to throw and then checks that its storage record is
 * marked for auto-restore, marked failed and holds the custom exception text. StorageTestAsyncStep
 * only finishes once the RestartStep token exists; otherwise it returns and leaves the step
 * pending.
 */
using System;
using System.Data.SqlClient;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Service.Execution;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Tests.Design.Flow
{
    [FrameworkUnitTestCategoryAttribute("Flows (No Leasing)", "Flows")]
    public class FlowAutoRestart : IUnitTest
    {
        public void RestartDoesNotTriggerErrorOnSecondSave()
        {
            FrameworkUnitTestAssertion.AssertTestMissing(null);
        }

        public void RestartDoesNotTriggerOnForm()
        {
            FrameworkUnitTestAssertion.AssertTestMissing(null);
        }

        public void RestartWorksProperlyOnError()
        {
            FrameworkUnitTestAssertion.AssertTestMissing(null);
        }

        public void RestartTest()
        {
            string flowId = "93b7215d-4361-11e4-bee5-902b3460db21";

            var trackingId = FlowEngine.Start(FlowEngine.GetFlow(flowId), new TorveNor.Design.Flow.Mapping.FlowStateData());


            var trackingData = FlowEngine.GetTopFlowTrackingData(trackingId);

            // One current step and no queued steps means the flow is waiting on a single step
            // rather than finished.
            FrameworkUnitTestAssertion.Assert(trackingData.GetCurrentSteps().Length == 1, "Should be 1 steps");


            FrameworkUnitTestAssertion.Assert(trackingData.GetAllQueuedSteps().Length == 0, "should be no queued steps");

            // The token is added only after the first run. That way StorageTestAsyncStep stays
            // pending on the first run and can complete only on a later start.
            UnitTestController.AddToken("RestartStep", null);

            ORM<FlowStateStorageData> orm = new ORM<FlowStateStorageData>();
            FlowStateStorageData data = orm.Fetch(trackingId);
            // Both times are backdated: the restart time is one minute past and the last activity
            // is 100 minutes past, before AutoRestartSavedFlows runs immediately afterwards.
            data.AutoRestartDateTime = DateTime.Now.Subtract(TimeSpan.FromMinutes(1));
            data.LastActiveDateTime = DateTime.Now.Subtract(TimeSpan.FromMinutes(100));
            data.Store();

            // Clears the engine for this tracking id before the restart job runs.
            FlowEngine.ClearEngine(trackingId, true);

            new AutoRestartSavedFlows().Run();

            // The FlowRan token shows the flow continued past the waiting step after the restart.
            FrameworkUnitTestAssertion.Assert(UnitTestController.HasToken("FlowRan"), "Flow ran on second execution");

        }
        public void RestartTestWithError()
        {
            string flowId = "a9418e07-b59c-4ce9-bd49-ab1d0cbc87b0";

            // The id is chosen here because Start is expected to throw and return nothing, and the
            // same id is needed to fetch the storage record.
            string id = System.Guid.NewGuid().ToString();
            try
            {
                FlowEngine.Start(FlowEngine.GetFlow(flowId), new TorveNor.Design.Flow.Mapping.FlowStateData(), false, id);
                FrameworkUnitTestAssertion.Assert(false, "Flow should have throw error");
            }
            catch (Exception e)
            {
                // Rethrows the assertion from the line above, so that a flow which did not throw
                // fails the test. Any other exception is the expected one and is ignored.
                if (e is FrameworkAssertion)
                    throw;
            }

            FlowEngine.ClearEngine(id, true);

            ORM<FlowStateStorageData> orm = new ORM<FlowStateStorageData>();
            FlowStateStorageData data = orm.Fetch(id);
            // Checks the state left after the failed start: auto-restore set, marked as failed,
            // and exception details that contain "CUSTOM_ERROR".
            FrameworkUnitTestAssertion.Assert(data.AutoRestoreFlow, "Flow should be in auto restore");
            FrameworkUnitTestAssertion.Assert(data.AutoRestoreFailed, "Flow should be in auto restore error state");
            FrameworkUnitTestAssertion.Assert(!String.IsNullOrEmpty(data.ExceptionDetails), "Flow should have exception");
            FrameworkUnitTestAssertion.Assert(data.ExceptionDetails.Contains("CUSTOM_ERROR"), "Flow should custom exception message");

        }

    }



    /// <summary>
    /// Registers the step under the name "Storage Test Async Step" in the "Unit Testing" /
    /// "Storage" category.
    /// </summary>
    [AutoRegisterStep("Storage Test Async Step", "Unit Testing", "Storage")]
    [Writable()]
    public class StorageTestAsyncStep : IAsyncStep
    {
        /// <summary>
        /// The step has a single outcome, "Done", and a new array is built on each read.
        /// </summary>
        public TorveNor.Design.Flow.Mapping.OutcomeScenarioData[] OutcomeScenarios
        {
            get
            {
                return new[]
               {
                  new TorveNor.Design.Flow.Mapping.OutcomeScenarioData("Done"),
               };
            }
        }

        public void Start(StepStartData data)
        {
            // Without the token, Start returns without reporting an outcome, so the step stays
            // current. With it, the step reports "Done" straight away through the current engine.
            if (UnitTestController.HasToken("RestartStep"))
            {
                FlowEngine.CurrentEngine.Done(data.FlowTrackingID, data.StepTrackingID, new TorveNor.Design.Flow.ResultData("Done"));
            }

        }
    }
}
