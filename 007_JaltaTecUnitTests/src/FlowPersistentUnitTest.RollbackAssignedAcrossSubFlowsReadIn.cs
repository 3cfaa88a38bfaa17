/*
 * Drives a stored flow forward and back across its sub-flows, and checks that its tracking state
 * survives being dropped from memory and read back. The test method starts a flow and moves it
 * with Done, a form post and RestartAtStep. After each move it asserts the counts of current,
 * executed and queued steps and of child tracking entries. Three times it clears the engine,
 * reloads the top tracking data, requires the FlowDataRead token, and passes the old and new
 * objects to CompareTrackingData. OutputCurrentState records a labelled snapshot of the same
 * collections into a StringBuilder along the way.
 */
using System;
using System.Linq;
using System.Text;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Form;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests
{
    [FrameworkUnitTestCategory("Flows (No Leasing)", "Flows")]
    public class FlowPersistentUnitTest : IUnitTest
    {

        /// <summary>
        /// Each phase relies on the engine state the one before it left, so the steps can't be
        /// reordered or split into separate tests.
        /// </summary>
        public void RollbackAssignedFlowTestAcrossSubFlowsReadIn()
        {
            StringBuilder status = new StringBuilder();
            try
            {
                // Turns on read and write notifications; the reload asserts depend on them raising
                // the FlowDataRead token when flow data comes from storage.
                UnitTestController.AddBehavior(UnitTestBehavior.DataWritingNotification, UnitTestBehavior.DataReadingNotification);



                var newFlowId = "9a2ed0b2-a3b8-11e4-bd05-902b3460db21";

                // The flow starts with empty state data. The returned tracking id is used for
                // every later lookup and GetEngine call, including after the engine is cleared.
                string trackingId = FlowEngine.Start(FlowEngine.GetFlow(newFlowId), new FlowStateData());

                PrimaryFlowTrackingData primaryData = FlowEngine.GetTopFlowTrackingData(trackingId);

                // The flow opens with two current steps, and every action below works on the last
                // of them.
                FrameworkUnitTestAssertion.Assert(primaryData.GetCurrentSteps().Length == 2, "Should be two step -1");
                FrameworkUnitTestAssertion.Assert(primaryData.GetAllQueuedSteps().Length == 0, "should be no queued steps");



                // These ids are taken from the starting step. flowStepId is the "first step" that
                // later asserts check against, and flowTrackingId serves every later Done and
                // RestartAtStep call, even after reloads.
                string stepId = primaryData.GetCurrentSteps().LastOrDefault().StepTrackingId;
                var flowStepId = primaryData.GetCurrentSteps().LastOrDefault().FlowStepId;
                var flowTrackingId = primaryData.GetCurrentSteps().LastOrDefault().FlowTrackingId;
                FlowEngine.GetEngine(trackingId).Done(flowTrackingId, stepId, new ResultData("Button"));

                // Posts GO_TO_PRIOR_STEP with no data pairs on the step that Done made current.
                // The asserts below expect a return to flowStepId with one child tracking entry
                // and two executed steps.
                FormService.Instance.ProcessForm(new SystemUserContext(), primaryData.GetCurrentSteps().LastOrDefault().FlowTrackingId, primaryData.GetCurrentSteps().LastOrDefault().StepTrackingId, "GO_TO_PRIOR_STEP", new DataPair[0]);
                OutputCurrentState(primaryData, "Should be one tracking data", status);

                FrameworkUnitTestAssertion.Assert(primaryData.ChildTrackingData.Length == 1, "Should be one tracking data");
                FrameworkUnitTestAssertion.Assert(primaryData.GetCurrentSteps().Length == 2, "Should be two step -2");
                FrameworkUnitTestAssertion.Assert(primaryData.GetAllExecutedSteps().Length == 2, "Historical steps should have 2");
                FrameworkUnitTestAssertion.Assert(primaryData.GetCurrentSteps().LastOrDefault().FlowStepId == flowStepId, "we should be on first step");

                FrameworkUnitTestAssertion.Assert(primaryData.GetAllQueuedSteps().Length == 0, "should be no queued steps");
                // stepId is read again after the move back. It is the step RestartAtStep later
                // targets, and the current step's tracking id must equal it after each rollback.
                stepId = primaryData.GetCurrentSteps().LastOrDefault().StepTrackingId;
                FlowEngine.GetEngine(trackingId).Done(flowTrackingId, stepId, new ResultData("Button"));


                // Completing the step again grows the state to two child tracking entries and six
                // executed steps.
                OutputCurrentState(primaryData, "Historical steps should have 6", status);
                FrameworkUnitTestAssertion.Assert(primaryData.ChildTrackingData.Length == 2, "Should be two tracking data");
                FrameworkUnitTestAssertion.Assert(primaryData.GetAllExecutedSteps().Length == 6, "Historical steps should have 6");
                FrameworkUnitTestAssertion.Assert(primaryData.GetCurrentSteps().Length == 2, "Should be two step-3");
                FrameworkUnitTestAssertion.Assert(primaryData.GetAllQueuedSteps().Length == 0, "should be no queued steps");





                // Rolls back to the step read before the last Done. The asserts expect one child
                // tracking entry and two executed steps again, so what the second Done added is
                // dropped.
                FlowEngine.RestartAtStep(flowTrackingId, stepId);

                OutputCurrentState(primaryData, "Historical steps should have 2", status);

                FrameworkUnitTestAssertion.Assert(primaryData.GetCurrentSteps().LastOrDefault().FlowStepId == flowStepId, "we should be on first step");
                FrameworkUnitTestAssertion.Assert(primaryData.GetCurrentSteps().LastOrDefault().StepTrackingId == stepId, "we should be on first step");

                FrameworkUnitTestAssertion.Assert(primaryData.ChildTrackingData.Length == 1, "Should be one tracking data");
                FrameworkUnitTestAssertion.Assert(primaryData.GetCurrentSteps().Length == 2, "Should be two step-4");
                FrameworkUnitTestAssertion.Assert(primaryData.GetAllExecutedSteps().Length == 2, "Historical steps should have 2");

                // Keeps the in-memory object so it can be compared with what is read back after
                // the engine is cleared.
                var dataOrig = primaryData;

                // After ClearEngine, the next lookup must rebuild the tracking data from storage,
                // which the FlowDataRead token check proves.
                FlowEngine.ClearEngine(primaryData.FlowTrackingID, true);


                primaryData = FlowEngine.GetTopFlowTrackingData(trackingId);
                FrameworkUnitTestAssertion.Assert(UnitTestController.HasToken("FlowDataRead"), "Data should be read in from db");
                // Tokens are cleared so that the next HasToken check sees only the read caused by
                // the next reload.
                UnitTestController.ClearTokens();
                // A different reference shows a new object was built rather than the cached one
                // returned.
                FrameworkUnitTestAssertion.Assert(!(primaryData == dataOrig), "references should be different");




                CompareTrackingData(primaryData, dataOrig);


                // The flowTrackingId captured before the reload still works here, so ids must be
                // stored and restored unchanged.
                stepId = primaryData.GetCurrentSteps().LastOrDefault().StepTrackingId;
                FlowEngine.GetEngine(trackingId).Done(flowTrackingId, stepId, new ResultData("Button"));


                OutputCurrentState(primaryData, "Should be two tracking data", status);

                FrameworkUnitTestAssertion.Assert(primaryData.ChildTrackingData.Length == 2, "Should be two tracking data");
                FrameworkUnitTestAssertion.Assert(primaryData.GetCurrentSteps().Length == 2, "Should be two step-3");
                FrameworkUnitTestAssertion.Assert(primaryData.GetAllQueuedSteps().Length == 0, "should be no queued steps");





                // The same rollback is now run on data read back from storage, and the asserts
                // expect the same counts as the first rollback.
                FlowEngine.RestartAtStep(flowTrackingId, stepId);

                OutputCurrentState(primaryData, "Should be one tracking data", status);

                FrameworkUnitTestAssertion.Assert(primaryData.GetCurrentSteps().LastOrDefault().FlowStepId == flowStepId, "we should be on first step");
                FrameworkUnitTestAssertion.Assert(primaryData.GetCurrentSteps().LastOrDefault().StepTrackingId == stepId, "we should be on first step");

                FrameworkUnitTestAssertion.Assert(primaryData.ChildTrackingData.Length == 1, "Should be one tracking data");
                FrameworkUnitTestAssertion.Assert(primaryData.GetCurrentSteps().Length == 2, "Should be two step-4");
                FrameworkUnitTestAssertion.Assert(primaryData.GetAllExecutedSteps().Length == 2, "Historical steps should have 2");


                stepId = primaryData.GetCurrentSteps().LastOrDefault().StepTrackingId;
                FlowEngine.GetEngine(trackingId).Done(flowTrackingId, stepId, new ResultData("Button"));

                // This time the engine is cleared straight after Done with no rollback, so the
                // advanced state is what gets stored, reloaded and compared.
                dataOrig = primaryData;
                FlowEngine.ClearEngine(primaryData.FlowTrackingID, true);
                primaryData = FlowEngine.GetTopFlowTrackingData(trackingId);

                FrameworkUnitTestAssertion.Assert(UnitTestController.HasToken("FlowDataRead"), "Data should be read in from db");
                UnitTestController.ClearTokens();
                CompareTrackingData(primaryData, dataOrig);




                OutputCurrentState(primaryData, "Should be two step-3", status);

                FrameworkUnitTestAssertion.Assert(primaryData.GetCurrentSteps().Length == 2, "Should be two step-3");
                FrameworkUnitTestAssertion.Assert(primaryData.GetAllQueuedSteps().Length == 0, "should be no queued steps");
                // Rolls back on the freshly reloaded data with no Done in between, reusing the
                // stepId read before the last Done.
                FlowEngine.RestartAtStep(flowTrackingId, stepId);
                FrameworkUnitTestAssertion.Assert(primaryData.GetCurrentSteps().LastOrDefault().FlowStepId == flowStepId, "we should be on first step");
                FrameworkUnitTestAssertion.Assert(primaryData.GetCurrentSteps().LastOrDefault().StepTrackingId == stepId, "we should be on first step");

                FrameworkUnitTestAssertion.Assert(primaryData.ChildTrackingData.Length == 1, "Should be one tracking data");
                FrameworkUnitTestAssertion.Assert(primaryData.GetCurrentSteps().Length == 2, "Should be two step-4");
                FrameworkUnitTestAssertion.Assert(primaryData.GetAllExecutedSteps().Length == 2, "Historical steps should have 2");
                dataOrig = primaryData;
                // The last clear and reload checks that the rolled-back state was stored as well.
                FlowEngine.ClearEngine(primaryData.FlowTrackingID, true);
                primaryData = FlowEngine.GetTopFlowTrackingData(trackingId);

                FrameworkUnitTestAssertion.Assert(UnitTestController.HasToken("FlowDataRead"), "Data should be read in from db");
                UnitTestController.ClearTokens();
                CompareTrackingData(primaryData, dataOrig);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Compares only the lengths of the four collections. Two tracking objects holding
        /// different steps in equal numbers still pass.
        /// </summary>
        [UnitTestExclude]
        static void CompareTrackingData(PrimaryFlowTrackingData primaryData, PrimaryFlowTrackingData initialPrimimaryData)
        {
            FrameworkUnitTestAssertion.Assert(primaryData.ChildTrackingData.Length == initialPrimimaryData.ChildTrackingData.Length, "children should be the same");
            FrameworkUnitTestAssertion.Assert(primaryData.GetAllExecutedSteps().Length == initialPrimimaryData.GetAllExecutedSteps().Length, "history should be the same");
            FrameworkUnitTestAssertion.Assert(primaryData.GetCurrentSteps().Length == initialPrimimaryData.GetCurrentSteps().Length, "current should be the same");
            FrameworkUnitTestAssertion.Assert(primaryData.GetAllQueuedSteps().Length == initialPrimimaryData.GetAllQueuedSteps().Length, "queued should be the same");

        }

        /// <summary>
        /// Appends a header with the message, the context id and the active behaviors, then
        /// numbered lists of current steps, executed steps and child tracking entries.
        /// </summary>
        public void OutputCurrentState(PrimaryFlowTrackingData data, string message, StringBuilder writeTo)
        {
            writeTo.AppendLine();
            writeTo.AppendLine("*********** " + message + " *************");
            writeTo.AppendLine();
            writeTo.AppendLine("Context Id: " + UnitTestController.Context.Id);

            writeTo.AppendLine("Behaviors: " + string.Join( ", ", UnitTestController.Context.behaviors.Select(b=>b.ToString())));
            writeTo.AppendLine();
            writeTo.AppendLine("-- Current --");

            var cnt = 1;
            foreach (var currentS in data.GetCurrentSteps())
                writeTo.AppendLine((cnt++).ToString() + " " + currentS.ToString());

            writeTo.AppendLine("-- Historical --");
            cnt = 1;
            foreach (var currentS in data.GetAllExecutedSteps())
                writeTo.AppendLine((cnt++).ToString() + " " + currentS.ToString());

            writeTo.AppendLine("-- All Tracking --");
            cnt = 1;
            // GetFlow is called for each child to print its name. A null Result prints as empty
            // text through the null-conditional call and string concatenation.
            foreach (var currentS in data.ChildTrackingData)
                writeTo.AppendLine((cnt++).ToString() + " " + currentS.FlowId + " " + currentS.GetFlow().Name + " " + currentS.Result?.ToString());

        }

    }
}
