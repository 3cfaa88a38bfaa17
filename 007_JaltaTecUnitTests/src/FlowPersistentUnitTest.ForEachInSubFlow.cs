/*
 * Drives one stored flow, loaded by id, through the flow engine by starting it and then moving
 * forward and backward through its assignment steps, checking which step is current after each
 * phase. Each move targets the last current step whose wrapped step is a BaseAssignmentStep.
 * Forward moves call FlowEngine.Done with a "Button" result carrying the loop index as "data".
 * Backward moves call FormService.ProcessForm with "GO_TO_PRIOR_STEP". The top tracking data is
 * fetched again before every move, because each call changes which steps are current.
 */
using System.Collections.Generic;
using System.Linq;
using TorveNor.Design.Flow;
using TorveNor.Design.Form;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.Design.Flow.Service.Execution;

namespace JaltaTec.UnitTests
{
    [FrameworkUnitTestCategory("Flows (No Leasing)", "Flows")]
    public class FlowPersistentUnitTest : IUnitTest
    {
        /// <summary>
        /// Runs start, forward, back, forward and back phases, then a final forward phase that
        /// lands on the same step as the first checkpoint, and last finishes the flow and checks
        /// that it completed.
        /// </summary>
        public void ForEachInSubFlowInterated()
        {
            // Registered before the flow is fetched and started, so it applies to the whole run.
            UnitTestController.AddBehavior( default( UnitTestBehavior ) );
            string bug101374FlowId = "82688af0-a4ea-11e4-bd05-902b3460db21";
            Flow flow = FlowEngine.GetFlow( bug101374FlowId );
            // Starts with empty state data; the returned id is the handle every later GetEngine
            // call uses to reach the same running instance.
            string flowId = FlowEngine.Start( flow, new FlowStateData() );
            var tip = FlowEngine.GetTopFlowTrackingData( flowId );

            // Right after start the engine shows two current steps and an empty queue.
            FrameworkUnitTestAssertion.Assert( tip.GetCurrentSteps().Length == 2, "Should be two step -1" );
            FrameworkUnitTestAssertion.Assert( tip.GetAllQueuedSteps().Length == 0, "should be no queued steps" );

            // Each pass reloads the tip, so the lookup sees the step the previous Done moved to.
            // If no current step wraps an assignment step, LastOrDefault gives null and reading
            // its ids throws, which fails the test.
            for ( int i = 0; i < 27; i++ )
            {
                tip = FlowEngine.GetEngine( flowId ).GetTopFlowTrackingData();
                // Both lookups read the same unchanged tip, so the flow tracking id and step
                // tracking id belong to the same step.
                FlowEngine.GetEngine( flowId ).Done(
                    tip.GetCurrentSteps().LastOrDefault( s => s.GetFlowStep( false ).WrappedStep is BaseAssignmentStep ).FlowTrackingId,
                    tip.GetCurrentSteps().LastOrDefault( s => s.GetFlowStep( false ).WrappedStep is BaseAssignmentStep ).StepTrackingId,
                    new ResultData( "Button", new KeyValuePair<string, object>( "data", i.ToString() ) ) );
            }

            // Checkpoint after 27 forward completions. The message appends the actual step id so a
            // mismatch shows where the flow stopped.
            tip = FlowEngine.GetEngine( flowId ).GetTopFlowTrackingData();
            FrameworkUnitTestAssertion.Assert( tip.GetCurrentSteps().LastOrDefault( s => s.GetFlowStep( false ).WrappedStep is BaseAssignmentStep ).FlowStepId == "d88ccf84-1375-419e-80d9-89824414afbd", "should be on last step - 1  " + tip.GetCurrentSteps().LastOrDefault( s => s.GetFlowStep( false ).WrappedStep is BaseAssignmentStep ).FlowStepId );

            // Steps back through the form service as the system user rather than through the
            // engine. This exercises the same prior-step path a submitted form would take.
            for ( int i = 0; i < 16; i++ )
            {
                tip = FlowEngine.GetEngine( flowId ).GetTopFlowTrackingData();
                FormService.Instance.ProcessForm( new SystemUserContext(),
                    tip.GetCurrentSteps().LastOrDefault( s => s.GetFlowStep( false ).WrappedStep is BaseAssignmentStep ).FlowTrackingId,
                    tip.GetCurrentSteps().LastOrDefault( s => s.GetFlowStep( false ).WrappedStep is BaseAssignmentStep ).StepTrackingId,
                    "GO_TO_PRIOR_STEP" );
            }

            tip = FlowEngine.GetEngine( flowId ).GetTopFlowTrackingData();
            FrameworkUnitTestAssertion.Assert( tip.GetCurrentSteps().LastOrDefault( s => s.GetFlowStep( false ).WrappedStep is BaseAssignmentStep ).FlowStepId == "d09283a4-1a2f-4d82-b272-53bcc2284834", "should be on last of loop - 1 " + tip.GetCurrentSteps().LastOrDefault( s => s.GetFlowStep( false ).WrappedStep is BaseAssignmentStep ).FlowStepId );

            // Six forward completions from the point reached after stepping back, checked against
            // the next loop step id.
            for ( int i = 0; i < 6; i++ )
            {
                tip = FlowEngine.GetEngine( flowId ).GetTopFlowTrackingData();
                FlowEngine.GetEngine( flowId ).Done(
                    tip.GetCurrentSteps().LastOrDefault( s => s.GetFlowStep( false ).WrappedStep is BaseAssignmentStep ).FlowTrackingId,
                    tip.GetCurrentSteps().LastOrDefault( s => s.GetFlowStep( false ).WrappedStep is BaseAssignmentStep ).StepTrackingId,
                    new ResultData( "Button", new KeyValuePair<string, object>( "data", i.ToString() ) ) );
            }

            tip = FlowEngine.GetEngine( flowId ).GetTopFlowTrackingData();
            FrameworkUnitTestAssertion.Assert( tip.GetCurrentSteps().LastOrDefault( s => s.GetFlowStep( false ).WrappedStep is BaseAssignmentStep ).FlowStepId == "f620fe72-2ce3-429c-b969-eaa161b79182", "should be on last of loop - 2  " + tip.GetCurrentSteps().LastOrDefault( s => s.GetFlowStep( false ).WrappedStep is BaseAssignmentStep ).FlowStepId );

            // Six more forward completions; the index restarts at 0, so the "data" values repeat
            // those of the previous phase.
            for ( int i = 0; i < 6; i++ )
            {
                tip = FlowEngine.GetEngine( flowId ).GetTopFlowTrackingData();
                FlowEngine.GetEngine( flowId ).Done(
                    tip.GetCurrentSteps().LastOrDefault( s => s.GetFlowStep( false ).WrappedStep is BaseAssignmentStep ).FlowTrackingId,
                    tip.GetCurrentSteps().LastOrDefault( s => s.GetFlowStep( false ).WrappedStep is BaseAssignmentStep ).StepTrackingId,
                    new ResultData( "Button", new KeyValuePair<string, object>( "data", i.ToString() ) ) );
            }

            tip = FlowEngine.GetEngine( flowId ).GetTopFlowTrackingData();
            FrameworkUnitTestAssertion.Assert( tip.GetCurrentSteps().LastOrDefault( s => s.GetFlowStep( false ).WrappedStep is BaseAssignmentStep ).FlowStepId == "f1e3b463-35e6-43ae-82b8-54000edad219", "should be on last of loop - 3  " + tip.GetCurrentSteps().LastOrDefault( s => s.GetFlowStep( false ).WrappedStep is BaseAssignmentStep ).FlowStepId );

            // Steps back twelve times with no checkpoint afterwards; the following forward phase
            // starts from wherever this leaves the flow.
            for ( int i = 0; i < 12; i++ )
            {
                tip = FlowEngine.GetEngine( flowId ).GetTopFlowTrackingData();
                FormService.Instance.ProcessForm( new SystemUserContext(),
                    tip.GetCurrentSteps().LastOrDefault( s => s.GetFlowStep( false ).WrappedStep is BaseAssignmentStep ).FlowTrackingId,
                    tip.GetCurrentSteps().LastOrDefault( s => s.GetFlowStep( false ).WrappedStep is BaseAssignmentStep ).StepTrackingId,
                    "GO_TO_PRIOR_STEP" );
            }

            // Sixteen forward completions, which must return to the step asserted after the first
            // forward phase.
            for ( int i = 0; i < 16; i++ )
            {
                tip = FlowEngine.GetEngine( flowId ).GetTopFlowTrackingData();
                FlowEngine.GetEngine( flowId ).Done(
                    tip.GetCurrentSteps().LastOrDefault( s => s.GetFlowStep( false ).WrappedStep is BaseAssignmentStep ).FlowTrackingId,
                    tip.GetCurrentSteps().LastOrDefault( s => s.GetFlowStep( false ).WrappedStep is BaseAssignmentStep ).StepTrackingId,
                    new ResultData( "Button", new KeyValuePair<string, object>( "data", i.ToString() ) ) );
            }

            tip = FlowEngine.GetEngine( flowId ).GetTopFlowTrackingData();
            FrameworkUnitTestAssertion.Assert( tip.GetCurrentSteps().LastOrDefault( s => s.GetFlowStep( false ).WrappedStep is BaseAssignmentStep ).FlowStepId == "d88ccf84-1375-419e-80d9-89824414afbd", "should be on last step - 2  " + tip.GetCurrentSteps().LastOrDefault( s => s.GetFlowStep( false ).WrappedStep is BaseAssignmentStep ).FlowStepId );

            // Finishes the last assignment step with a "Button" result that carries no data entry.
            FlowEngine.GetEngine( flowId ).Done(
                tip.GetCurrentSteps().LastOrDefault( s => s.GetFlowStep( false ).WrappedStep is BaseAssignmentStep ).FlowTrackingId,
                tip.GetCurrentSteps().LastOrDefault( s => s.GetFlowStep( false ).WrappedStep is BaseAssignmentStep ).StepTrackingId,
                new ResultData( "Button" ) );

            // The null test is evaluated first, so a missing result fails the assertion instead of
            // reaching the type check.
            FrameworkUnitTestAssertion.Assert( tip.Result != null && tip.Result is CompletedResult, "flow should be done" );
        }
    }
}
