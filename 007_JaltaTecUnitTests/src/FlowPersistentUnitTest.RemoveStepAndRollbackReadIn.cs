/*
 * Tests how the flow engine cleans up assignments when steps are removed or the flow is rolled
 * back, and whether tracking state survives a reload from storage. Each test starts a stored flow
 * by its id, reads the top tracking data for the returned persistence id, moves the flow forward
 * with Done, and asserts step counts and step tracking ids. Assignment state is checked through
 * AssignmentService with a system user context. Between stages, ClearEngine followed by a fresh
 * GetTopFlowTrackingData call forces the state to be read in again, and a "FlowDataRead" token
 * confirms that the read happened.
 */
using System.Linq;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Config;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.Assignments;
using TorveNor.ServiceLayer.Utilities;

namespace JaltaTec.UnitTests
{
    public partial class FlowPersistentUnitTest : IUnitTest
    {
        /// <summary>
        /// Removes the only current step directly and expects its assignment record to remain
        /// retrievable by id but to be marked not current.
        /// </summary>
        public void RemoveStepWithAssignments()
        {
            // Asks for a reset before the test and for automatic transaction rollback, so the test
            // begins from a known system state.
            UnitTestController.AddBehavior(UnitTestBehavior.ResetSystemBeforeTest, UnitTestBehavior.AutoRollbackTransactions);

            // flow with a single formwrapper step at the start
            string flowId = "edbfb087-148e-4836-8b84-b408442fce5c";

            // Start returns the persistence id, and every later engine and tracking lookup is
            // keyed on it.
            string persistenceId = FlowEngine.Start(FlowEngine.GetFlow(flowId), new FlowStateData());

            PrimaryFlowTrackingData trackingData = FlowEngine.GetTopFlowTrackingData(persistenceId);

            // The length is checked first because the lines that follow call LastOrDefault() on
            // the same array and dereference the result.
            FrameworkUnitTestAssertion.Assert(trackingData.GetCurrentSteps().Length == 1, "Should be one step");

            FrameworkUnitTestAssertion.Assert(trackingData.GetCurrentSteps().LastOrDefault().GetStepCustomData<FormWrapperStepData>() != null, "Step should have custom data");
            FrameworkUnitTestAssertion.Assert(trackingData.GetCurrentSteps().LastOrDefault().GetStepCustomData<FormWrapperStepData>().AssignmentId != null, "Step should have assignment");

            // The assignment id is captured before the step is removed, so the assignment can
            // still be looked up once the step is gone.
            string assignmentId = trackingData.GetCurrentSteps().LastOrDefault().GetStepCustomData<FormWrapperStepData>().AssignmentId;
            // Checks the assignment against the literal account name "ADMINISTRATOR ACCOUNT",
            // which is the account this flow's step is expected to assign.
            bool stepAssignedToUser = AssignmentService.Instance.IsAccountEffectivelyAssignedTo(new SystemUserContext(), "ADMINISTRATOR ACCOUNT", assignmentId);
            FrameworkUnitTestAssertion.Assert(stepAssignedToUser, "Assignment should be assigned to admin");

            bool assignmentIsCurrent = AssignmentService.Instance.GetByID(new SystemUserContext(), assignmentId).IsCurrent;
            FrameworkUnitTestAssertion.Assert(assignmentIsCurrent, "Assignment should be current");

            // act - remove step
            string stepTrackingId = trackingData.GetCurrentSteps().LastOrDefault().StepTrackingId;
            // The step object passed in is the one whose custom data supplied assignmentId, so the
            // later check looks at that step's assignment.
            FlowEngine.GetFlowTrackingData(persistenceId).RemoveStepRunData(trackingData.GetCurrentSteps().LastOrDefault(), true, true);

            // assert - assignment should be cleared up
            assignmentIsCurrent = AssignmentService.Instance.GetByID(new SystemUserContext(), assignmentId).IsCurrent;
            // GetByID must still find the record after the step is removed, since IsCurrent is
            // read from it without a null check.
            FrameworkUnitTestAssertion.Assert(!assignmentIsCurrent, "Assignment should not be current");
        }

        /// <summary>
        /// Advances a flow through three steps with a reload between stages, then restarts it at
        /// the first step. It checks that the later assignment stops being current and that the
        /// rolled-back state is what gets read in again.
        /// </summary>
        public void RollbackFlowWithAssignmentsReadIn()
        {
            // The later HasToken("FlowDataRead") checks depend on these reading and writing
            // notifications being on.
            UnitTestController.AddBehavior(UnitTestBehavior.ResetSystemBeforeTest, UnitTestBehavior.AutoRollbackTransactions, UnitTestBehavior.DataWritingNotification, UnitTestBehavior.DataReadingNotification);

            // flow with a single formwrapper step at the start
            string flowId = "edbfb087-148e-4836-8b84-b408442fce5c";

            string persistenceId = FlowEngine.Start(FlowEngine.GetFlow(flowId), new FlowStateData());

            PrimaryFlowTrackingData trackingData = FlowEngine.GetTopFlowTrackingData(persistenceId);
            // Saved so the flow can later be restarted at this exact step and the result compared
            // against it.
            string firstStepTrackId = trackingData.GetCurrentSteps().LastOrDefault().StepTrackingId;

            FrameworkUnitTestAssertion.Assert(trackingData.GetCurrentSteps().Length == 1, "Should be one step");
            // With exactly one current step, FirstOrDefault and LastOrDefault return the same
            // step, so this confirms the flow is on its starting step.
            FrameworkUnitTestAssertion.Assert(trackingData.GetCurrentSteps().FirstOrDefault().StepTrackingId == firstStepTrackId, "first step should be default");

            // clear cache, should force flow data to read again
            FlowEngine.ClearEngine(trackingData.FlowTrackingID, true);
            // The object held before ClearEngine belongs to the cleared cache, so the tracking
            // data is fetched again to get the freshly read state.
            trackingData = FlowEngine.GetTopFlowTrackingData(persistenceId);
            FrameworkUnitTestAssertion.Assert(UnitTestController.HasToken("FlowDataRead"), "Data should be read in from db");
            // Tokens are cleared after each check so that the next HasToken result reflects only
            // the next reload.
            UnitTestController.ClearTokens();

            // advance to second step
            FlowEngine.GetEngine(persistenceId).Done(persistenceId, trackingData.GetCurrentSteps().LastOrDefault().StepTrackingId, new ResultData("Button"));

            // trackingData is not fetched again after Done, so these checks rely on the engine
            // updating the same instance in place.
            FrameworkUnitTestAssertion.Assert(trackingData.GetCurrentSteps().Length == 1, "Should be one step");
            FrameworkUnitTestAssertion.Assert(trackingData.GetCurrentSteps().LastOrDefault().StepTrackingId != firstStepTrackId, "first step should not be current, should be another step");

            // clear cache, should force flow data to read again
            FlowEngine.ClearEngine(trackingData.FlowTrackingID, true);
            trackingData = FlowEngine.GetTopFlowTrackingData(persistenceId);
            FrameworkUnitTestAssertion.Assert(UnitTestController.HasToken("FlowDataRead"), "Data should be read in from db");
            UnitTestController.ClearTokens();


            // advance to third step
            FlowEngine.GetEngine(persistenceId).Done(persistenceId, trackingData.GetCurrentSteps().LastOrDefault().StepTrackingId, new ResultData("Button"));

            // verify assumptions
            string thirdStepTrackId = trackingData.GetCurrentSteps().LastOrDefault().StepTrackingId;
            // Executed steps count the start step plus one per Done call: 1 + 2 = 3.
            FrameworkUnitTestAssertion.Assert(trackingData.GetCurrentSteps().Length == 1, "Should be one step");
            FrameworkUnitTestAssertion.Assert(trackingData.GetAllExecutedSteps().Length == 3, "Historical steps should have 3");

            // clear cache, should force flow data to read again
            FlowEngine.ClearEngine(trackingData.FlowTrackingID, true);
            // After this reload, the count, history and current step id must match the values seen
            // before it, which checks that the state was saved and read back correctly.
            trackingData = FlowEngine.GetTopFlowTrackingData(persistenceId);

            FrameworkUnitTestAssertion.Assert(UnitTestController.HasToken("FlowDataRead"), "Data should be read in from db");
            UnitTestController.ClearTokens();

            FrameworkUnitTestAssertion.Assert(trackingData.GetCurrentSteps().Length == 1, "Should be one step");
            FrameworkUnitTestAssertion.Assert(trackingData.GetAllExecutedSteps().Length == 3, "Historical steps should have 3");
            FrameworkUnitTestAssertion.Assert(trackingData.GetCurrentSteps().LastOrDefault().StepTrackingId == thirdStepTrackId, "Current step should be last step");

            // test assignment is current
            string currentAssignmentId = trackingData.GetCurrentSteps().LastOrDefault().GetStepCustomData<FormWrapperStepData>().AssignmentId;
            bool assignmentIsCurrent = AssignmentService.Instance.GetByID(new SystemUserContext(), currentAssignmentId).IsCurrent;
            FrameworkUnitTestAssertion.Assert(assignmentIsCurrent, "Last assignment should be current");

            // restart flow back to first step, which removes later steps
            FlowEngine.RestartAtStep(persistenceId, firstStepTrackId, null, true, false, true);
            // After restarting at the first step, the third step's assignment must be looked up
            // again and found no longer current.
            assignmentIsCurrent = AssignmentService.Instance.GetByID(new SystemUserContext(), currentAssignmentId).IsCurrent;
            FrameworkUnitTestAssertion.Assert(!assignmentIsCurrent, "Last assignment should be cleared up");

            FrameworkUnitTestAssertion.Assert(trackingData.GetCurrentSteps().Length == 1, "Should be one step");
            // Rollback trims the history from 3 executed steps down to 1, the first step, and no
            // steps are left queued.
            FrameworkUnitTestAssertion.Assert(trackingData.GetAllExecutedSteps().Length == 1, "Historical steps should have 1 -1");
            FrameworkUnitTestAssertion.Assert(trackingData.GetCurrentSteps()[0].StepTrackingId == firstStepTrackId, "we should be on first step");
            FrameworkUnitTestAssertion.Assert(trackingData.GetAllQueuedSteps().Length == 0, "should be no queued steps");

            // clear cache
            FlowEngine.ClearEngine(trackingData.FlowTrackingID, true);
            // Reloading after the restart confirms that the trimmed history was written to
            // storage, not only changed in memory.
            trackingData = FlowEngine.GetTopFlowTrackingData(persistenceId);

            // verify that steps are read in correctly
            FrameworkUnitTestAssertion.Assert(UnitTestController.HasToken("FlowDataRead"), "Data should be read in from db");
            UnitTestController.ClearTokens();

            FrameworkUnitTestAssertion.Assert(trackingData.GetCurrentSteps().Length == 1, "Should be one step");
            FrameworkUnitTestAssertion.Assert(trackingData.GetAllExecutedSteps().Length == 1, "Historical steps should have 1-2");
            FrameworkUnitTestAssertion.Assert(trackingData.GetCurrentSteps()[0].StepTrackingId == firstStepTrackId, "we should be on first step");
            FrameworkUnitTestAssertion.Assert(trackingData.GetAllQueuedSteps().Length == 0, "should be no queued steps");
        }

        /// <summary>
        /// Runs a session flow forward three times and restarts it at the first step, checking the
        /// in-memory tracking data only. There is no reload, and only the reset behavior is
        /// requested.
        /// </summary>
        public void RollbackSessionFlowTest()
        {
            UnitTestController.AddBehavior(UnitTestBehavior.ResetSystemBeforeTest);

            // flow with a single formwrapper step at the start
            string flowId = "a8ab227d-3f85-11e4-bee4-902b3460db21";
            // start session flow
            string persistenceId = FlowEngine.Start(FlowEngine.GetFlow(flowId), new FlowStateData());

            // This same instance is asserted on after every Done and after the restart, so the
            // test expects all of those changes to show up on it.
            PrimaryFlowTrackingData trackingData = FlowEngine.GetTopFlowTrackingData(persistenceId);

            // verify assumptions
            FrameworkUnitTestAssertion.Assert(trackingData.GetCurrentSteps().Length == 1, "Should be one step");
            // An empty queue at the start gives a baseline for the same check after the rollback.
            FrameworkUnitTestAssertion.Assert(trackingData.GetAllQueuedSteps().Length == 0, "should be no queued steps");

            // step through flow
            string firstStepId = trackingData.GetCurrentSteps().LastOrDefault().StepTrackingId;
            // Each Done reads the current step's tracking id fresh, because the step it completed
            // is replaced by the next one.
            FlowEngine.GetEngine(persistenceId).Done(persistenceId, trackingData.GetCurrentSteps().LastOrDefault().StepTrackingId, new ResultData("Button"));
            FrameworkUnitTestAssertion.Assert(trackingData.GetCurrentSteps().Length == 1, "Should be one step");

            FlowEngine.GetEngine(persistenceId).Done(persistenceId, trackingData.GetCurrentSteps().LastOrDefault().StepTrackingId, new ResultData("Button"));
            FrameworkUnitTestAssertion.Assert(trackingData.GetCurrentSteps().Length == 1, "Should be one step");

            FlowEngine.GetEngine(persistenceId).Done(persistenceId, trackingData.GetCurrentSteps().LastOrDefault().StepTrackingId, new ResultData("Button"));
            FrameworkUnitTestAssertion.Assert(trackingData.GetCurrentSteps().Length == 1, "Should be one step");
            // The start step plus three Done calls gives 1 + 3 = 4 executed steps.
            FrameworkUnitTestAssertion.Assert(trackingData.GetAllExecutedSteps().Length == 4, "Historical steps should have 4");

            // rollback to first step
            FlowEngine.RestartAtStep(persistenceId, firstStepId, null, true, false, true);

            FrameworkUnitTestAssertion.Assert(trackingData.GetCurrentSteps().Length == 1, "Should be one step");
            // Restarting at the first step drops the three later steps from the history, leaving 1
            // executed step.
            FrameworkUnitTestAssertion.Assert(trackingData.GetAllExecutedSteps().Length == 1, "Historical steps should have 1");
            FrameworkUnitTestAssertion.Assert(trackingData.GetCurrentSteps()[0].StepTrackingId == firstStepId, "we should be on first step");
            FrameworkUnitTestAssertion.Assert(trackingData.GetAllQueuedSteps().Length == 0, "should be no queued steps");
        }
    }
}
