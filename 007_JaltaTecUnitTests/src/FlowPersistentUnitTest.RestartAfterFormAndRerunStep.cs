/*
 * These tests drive the flow engine through persisted flow instances and check step tracking,
 * assignment state, and rerun and restart behavior. Each test first adds the NoLeasing and
 * SingleStepRun behaviors and then starts a flow chosen by a fixed id. It then calls Done,
 * RestartAfterStep, RerunStep or ClearEngine and asserts on current, executed and queued steps, on
 * assignment IsCurrent, or on tokens recorded through UnitTestController. Most tests keep the
 * topFd object taken right after Start and expect it to reflect the engine's later changes.
 * BranchForEach instead fetches it again after ClearEngine.
 */
using NUnit.Framework;
using System.Linq;
using TorveNor.Design.Flow;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.Design.Flow.Mapping;
using TorveNor.ServiceLayer.Services.Assignments;
using TorveNor.ServiceLayer.Services.FormData;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Account;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.Data.Messaging;

namespace JaltaTec.UnitTests {
    /// <summary>
    /// Groups every test in this class under the "Flows (No Leasing)" category.
    /// </summary>
    [FrameworkUnitTestCategory( "Flows (No Leasing)", "Flows" )]
    public class FlowPersistentUnitTest : IUnitTest {
        /// <summary>
        /// Completes a form step three times, then restarts after the first form step and expects
        /// later work, including its open assignment, to be discarded.
        /// </summary>
        public void RestartAfterForm() {
            // The behaviors are added before Start so that they are in force for the whole run,
            // including the first step.
            UnitTestController.AddBehavior( UnitTestBehavior.NoLeasing, UnitTestBehavior.SingleStepRun );
            string flowId = "edbfb087-148e-4836-8b84-b408442fce5c";

            // Start the flow
            string flowInstanceId = FlowEngine.Start( FlowEngine.GetFlow( flowId ), new FlowStateData() );
            var topFd = FlowEngine.GetTopFlowTrackingData( flowInstanceId );

            // The assertions run in this order so that custom data is checked for null before its
            // AssignmentId is read.
            FrameworkUnitTestAssertion.Assert( topFd.GetCurrentSteps().Length == 1, "Should be one step" );
            FrameworkUnitTestAssertion.Assert( topFd.GetCurrentSteps().LastOrDefault().GetStepCustomData<FormWrapperStepData>() != null, "Step should have custom data" );
            FrameworkUnitTestAssertion.Assert( topFd.GetCurrentSteps().LastOrDefault().GetStepCustomData<FormWrapperStepData>().AssignmentId != null, "Step should have assignment" );

            RunningStepData step = topFd.GetCurrentSteps().LastOrDefault();
            string assignmentId = step.GetStepCustomData<FormWrapperStepData>().AssignmentId;
            // Checks effective assignment for the administrator account under a SystemUserContext,
            // not through a signed-in user.
            bool isAssigned = AssignmentService.Instance.IsAccountEffectivelyAssignedTo( new SystemUserContext(), "ADMINISTRATOR ACCOUNT", assignmentId );
            FrameworkUnitTestAssertion.Assert( isAssigned, "Assignment should be assigned to admin" );
            isAssigned = AssignmentService.Instance.GetByID( new SystemUserContext(), assignmentId ).IsCurrent;
            FrameworkUnitTestAssertion.Assert( isAssigned, "Assignment should be current" );

            // The id of the first form step is kept because RestartAfterStep must target it once
            // the flow has moved past it.
            string formStepId = topFd.GetCurrentSteps().LastOrDefault().StepTrackingId;

            // Completing the form with result "Button" is expected to close its assignment, so
            // IsCurrent becomes false below.
            FlowEngine.GetEngine( flowInstanceId ).Done( flowInstanceId, topFd.GetCurrentSteps().LastOrDefault().StepTrackingId, new ResultData( "Button" ) );

            isAssigned = AssignmentService.Instance.GetByID( new SystemUserContext(), assignmentId ).IsCurrent;
            FrameworkUnitTestAssertion.Assert( !isAssigned, "Assignment should be current" );

            // Re run the flow
            FrameworkUnitTestAssertion.Assert(topFd.GetCurrentSteps().Length == 1, "Should be one step");

            // Each Done completes the current step, and the flow is expected to stop on exactly
            // one new current step.
            FlowEngine.GetEngine( flowInstanceId ).Done( flowInstanceId, topFd.GetCurrentSteps().LastOrDefault().StepTrackingId, new ResultData( "Button" ) );

            FrameworkUnitTestAssertion.Assert(topFd.GetCurrentSteps().Length == 1, "Should be one step");

            FlowEngine.GetEngine( flowInstanceId ).Done( flowInstanceId, topFd.GetCurrentSteps().LastOrDefault().StepTrackingId, new ResultData( "Button" ) );

            FrameworkUnitTestAssertion.Assert(topFd.GetCurrentSteps().Length == 1, "Should be one step");
            // Start plus three Done calls gives 1 + 3 = 4, so the count includes the step that is
            // still running.
            FrameworkUnitTestAssertion.Assert(topFd.GetAllExecutedSteps().Length == 4, "Historical steps should have 4");

            // The assignment is read from the step that is current now, not from the first form
            // step.
            string secondAssignmentId = topFd.GetCurrentSteps().LastOrDefault().GetStepCustomData<FormWrapperStepData>().AssignmentId;
            isAssigned = AssignmentService.Instance.GetByID(new SystemUserContext(), secondAssignmentId).IsCurrent;
            FrameworkUnitTestAssertion.Assert( isAssigned, "Last assignment should be current" );

            // Restart holding form steps on form
            FlowEngine.RestartAfterStep( flowInstanceId, formStepId, new ResultData( "Button" ) );

            // Restarting drops the steps after formStepId, so the assignment of the abandoned
            // current step must no longer be current.
            isAssigned = AssignmentService.Instance.GetByID( new SystemUserContext(), secondAssignmentId ).IsCurrent;
            FrameworkUnitTestAssertion.Assert( !isAssigned, "Last assignment should be cleared up" );

            FrameworkUnitTestAssertion.Assert(topFd.GetCurrentSteps().Length == 1, "Should be one step");
            // History shrinks from 4 to 2: the kept form step plus the step the restart runs after
            // it with result "Button". The new current step must differ from formStepId, and
            // nothing may be left queued.
            FrameworkUnitTestAssertion.Assert(topFd.GetAllExecutedSteps().Length == 2, "Historical steps should have 2");
            FrameworkUnitTestAssertion.Assert(topFd.GetCurrentSteps()[0].StepTrackingId != formStepId, "we should NOT be on first step");
            FrameworkUnitTestAssertion.Assert(topFd.GetAllQueuedSteps().Length == 0, "should be no queued steps");
        }

        /// <summary>
        /// Reruns a step that has started but not completed. It expects the rerun to both start and
        /// complete it while keeping the same tracking id.
        /// </summary>
        public void RerunCurrentStep() {
            UnitTestController.AddBehavior(UnitTestBehavior.NoLeasing, UnitTestBehavior.SingleStepRun);
            string flowId = "a3ccdee5-821d-11e4-b9a5-902b3460db21";

            string flowInstanceId = FlowEngine.Start(FlowEngine.GetFlow(flowId), new FlowStateData());
            var topFd = FlowEngine.GetTopFlowTrackingData(flowInstanceId);
            // The tracking id is captured before the rerun so that it can be compared with the
            // current step afterwards.
            string stepTrackingId = topFd.GetCurrentSteps().LastOrDefault().StepTrackingId;

            FrameworkUnitTestAssertion.Assert(topFd.GetCurrentSteps().Length == 1, "Should be one step");
            FrameworkUnitTestAssertion.Assert(UnitTestController.HasToken("STARTED"), "step should have been started");
            FrameworkUnitTestAssertion.Assert(UnitTestController.HasToken("COMPLETED") == false, "step should not have been completed");

            // Tokens are cleared so that the checks below see only the tokens produced by
            // RerunStep.
            UnitTestController.ClearTokens();

            FlowEngine.RerunStep(flowInstanceId, stepTrackingId);

            FrameworkUnitTestAssertion.Assert(UnitTestController.HasToken("COMPLETED"), "step should have been completed");
            FrameworkUnitTestAssertion.Assert(UnitTestController.HasToken("STARTED"), "step should have been started");
            // The rerun is expected to reuse the step's tracking id and not to create a second
            // current step.
            FrameworkUnitTestAssertion.Assert(topFd.GetCurrentSteps().LastOrDefault().StepTrackingId == stepTrackingId, "step should have same ids");
            FrameworkUnitTestAssertion.Assert(topFd.GetCurrentSteps().Length == 1, "Should be one step");
        }

        /// <summary>
        /// Completes the form step and then calls RerunStep with that step's old tracking id.
        /// </summary>
        public void RerunCurrentStepForNonCurrentStep() {
            UnitTestController.AddBehavior(UnitTestBehavior.NoLeasing, UnitTestBehavior.SingleStepRun);
            string flowId = "edbfb087-148e-4836-8b84-b408442fce5c";

            string flowInstanceId = FlowEngine.Start(FlowEngine.GetFlow(flowId), new FlowStateData());
            var topFd = FlowEngine.GetTopFlowTrackingData(flowInstanceId);

            FrameworkUnitTestAssertion.Assert(topFd.GetCurrentSteps().Length == 1, "Should be one step");
            FrameworkUnitTestAssertion.Assert(topFd.GetCurrentSteps().LastOrDefault().GetStepCustomData<FormWrapperStepData>() != null, "Step should have custom data");
            FrameworkUnitTestAssertion.Assert(topFd.GetCurrentSteps().LastOrDefault().GetStepCustomData<FormWrapperStepData>().AssignmentId != null, "Step should have assignment");

            RunningStepData step = topFd.GetCurrentSteps().LastOrDefault();
            string assignmentId = step.GetStepCustomData<FormWrapperStepData>().AssignmentId;
            bool isAssigned = AssignmentService.Instance.IsAccountEffectivelyAssignedTo(new SystemUserContext(), "ADMINISTRATOR ACCOUNT", assignmentId);
            FrameworkUnitTestAssertion.Assert(isAssigned, "Assignment should be assigned to admin");
            isAssigned = AssignmentService.Instance.GetByID(new SystemUserContext(), assignmentId).IsCurrent;
            FrameworkUnitTestAssertion.Assert(isAssigned, "Assignment should be current");

            string stepTrackingId = topFd.GetCurrentSteps().LastOrDefault().StepTrackingId;

            // After this Done the captured step is no longer current, which is the case this test
            // exercises.
            FlowEngine.GetEngine(flowInstanceId).Done(flowInstanceId, topFd.GetCurrentSteps().LastOrDefault().StepTrackingId, new ResultData("Button"));

            isAssigned = AssignmentService.Instance.GetByID(new SystemUserContext(), assignmentId).IsCurrent;
            FrameworkUnitTestAssertion.Assert(!isAssigned, "Assignment should be current");

            // Any exception from RerunStep is caught and discarded, so the test passes whether the
            // call returns or throws.
            try {
                FlowEngine.RerunStep(flowInstanceId, stepTrackingId);
            } catch {

            }
        }

        /// <summary>
        /// Starting with "Use Runtime Selection" set to true must throw, while starting with it set
        /// to false must not.
        /// </summary>
        public void RuntimeSubsitutation() {
            UnitTestController.AddBehavior(UnitTestBehavior.NoLeasing, UnitTestBehavior.SingleStepRun);
            string flowId = "eeee6308-aeda-11e7-a9dc-0294944b7177";

            try {
                var inst = FlowEngine.Start(FlowEngine.GetFlow(flowId), new FlowStateData(new DataPair("Use Runtime Selection", true)));
                // This sentinel is reached only if Start returned without throwing.
                throw new System.Exception( "Should have thrown exception" );
            }
            catch (System.Exception ex) {
                // Only the sentinel is rethrown; any other exception counts as the expected
                // failure from Start.
                if ( ex.Message == "Should have thrown exception" ) throw;
            }
            // If this Start throws, the exception is not caught and the test fails.
            var inst2 = FlowEngine.Start(FlowEngine.GetFlow(flowId), new FlowStateData(new DataPair("Use Runtime Selection", false)));
        }

        /// <summary>
        /// Starts a flow with four current steps and completes two of its assignment steps in turn.
        /// It checks that the branch settles on one assignment step.
        /// </summary>
        public void BranchForEach() {
            UnitTestController.AddBehavior(UnitTestBehavior.NoLeasing, UnitTestBehavior.SingleStepRun);
            string flowId = "1d942e7f-ae15-11e7-a9db-0294944b7177";

            string flowInstanceId = FlowEngine.Start(FlowEngine.GetFlow(flowId), new FlowStateData());
            var topFd = FlowEngine.GetTopFlowTrackingData(flowInstanceId);

            FrameworkUnitTestAssertion.Assert(topFd.GetCurrentSteps().Length == 4, "Should be four steps - 1");
            // The current steps are filtered by whether their wrapped step is a
            // BaseAssignmentStep, and the first and last matches are checked for an assignment.
            FrameworkUnitTestAssertion.Assert(topFd.GetCurrentSteps().Where(s => s.GetFlowStep().WrappedStep is BaseAssignmentStep).LastOrDefault().GetStepCustomData<FormWrapperStepData>() != null, "Step should have custom data");
            FrameworkUnitTestAssertion.Assert(topFd.GetCurrentSteps().Where(s => s.GetFlowStep().WrappedStep is BaseAssignmentStep).LastOrDefault().GetStepCustomData<FormWrapperStepData>().AssignmentId != null, "Step should have assignment");
            FrameworkUnitTestAssertion.Assert(topFd.GetCurrentSteps().Where(s => s.GetFlowStep().WrappedStep is BaseAssignmentStep).FirstOrDefault().GetStepCustomData<FormWrapperStepData>() != null, "Step should have custom data");
            FrameworkUnitTestAssertion.Assert(topFd.GetCurrentSteps().Where(s => s.GetFlowStep().WrappedStep is BaseAssignmentStep).FirstOrDefault().GetStepCustomData<FormWrapperStepData>().AssignmentId != null, "Step should have assignment");

            // LastOrDefault and FirstOrDefault pick the two assignment steps by position in
            // GetCurrentSteps. If only one matched, both would be the same step.
            RunningStepData step = topFd.GetCurrentSteps().Where(s => s.GetFlowStep().WrappedStep is BaseAssignmentStep).LastOrDefault();
            RunningStepData secondStep = topFd.GetCurrentSteps().Where(s => s.GetFlowStep().WrappedStep is BaseAssignmentStep).FirstOrDefault();

            // ClearEngine is called before the next GetEngine, so the Done calls below go through
            // the engine returned after the clear.
            FlowEngine.ClearEngine(topFd.FullFlowTrackingID, true);

            FlowEngine.GetEngine(flowInstanceId).Done(flowInstanceId, secondStep.StepTrackingId, new ResultData("Done"));

            // topFd is taken again from that engine so the following counts come from its tracking
            // data.
            topFd = FlowEngine.GetEngine(flowInstanceId).GetTopFlowTrackingData();
            // Completing one assignment step takes the count from 4 to 3.
            FrameworkUnitTestAssertion.Assert(topFd.GetCurrentSteps().Length == 3, "Should be three steps - 2");

            // Completing the other takes the count from 3 to 1, so two steps leave the current set
            // at once.
            FlowEngine.GetEngine(flowInstanceId).Done(flowInstanceId, step.StepTrackingId, new ResultData("Done"));

            // The one remaining step is expected to carry form custom data with its own
            // assignment.
            FrameworkUnitTestAssertion.Assert(topFd.GetCurrentSteps().Length == 1, "Should be one step");
            FrameworkUnitTestAssertion.Assert(topFd.GetCurrentSteps().FirstOrDefault().GetStepCustomData<FormWrapperStepData>() != null, "Step should have custom data");
            FrameworkUnitTestAssertion.Assert(topFd.GetCurrentSteps().FirstOrDefault().GetStepCustomData<FormWrapperStepData>().AssignmentId != null, "Step should have assignment");
        }
    }
}
