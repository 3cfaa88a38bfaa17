/*
 * Tests how a persisted flow rolls back and restarts across nested sub-flows. The test starts one
 * flow and moves it forward by completing its latest current step with a "Button" result. At
 * checkpoints it clears the in-memory engine, reloads the tracking data from storage, and compares
 * the reloaded object with the previous one. It then moves backwards with the GO_TO_PRIOR_STEP
 * form action and with FlowEngine.RestartAtStep. After each move it checks the counts of child
 * tracking data, current, executed and queued steps, so every call depends on the state the calls
 * before it left.
 */
using System;
using System.Linq;
using System.Text;
using Decisions.DataTable;
using Decisions.Diagnostics;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.Service;
using TorveNor.Design.Form;
using TorveNor.ServiceLayer.Actions.Configuration;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;

namespace JaltaTec.UnitTests
{
    public partial class FlowPersistentUnitTest : IUnitTest
    {
                
        #region State Rollback Tests

        /// <summary>
        /// Runs one flow instance through forward progress, two prior-step rollbacks, a replay, and
        /// three restarts at recorded steps, reloading from storage between phases to check that
        /// each state was persisted.
        /// </summary>
        public void RollbackAssignedFlowTestAcrossSubFlowsDeeper()
        {
            // Collects the text OutputCurrentState writes at each checkpoint; this method passes
            // it along but does not read it itself.
            StringBuilder sb = new StringBuilder();

            try
            {
                // Turns on read and write notifications so the controller records tokens; each
                // later HasToken("FlowDataRead") check depends on this being set before the first
                // reload.
                UnitTestController.AddBehavior(UnitTestBehavior.DataWritingNotification, UnitTestBehavior.DataReadingNotification);
                
                // The flow definition is looked up by this fixed id, and the flow is started with
                // empty FlowStateData; the returned id is used below to find both the engine and
                // the top tracking data.
                String flowDataId = "40372d9a-5693-4478-a828-312783f763cb"; //Flow Three
                String startId = FlowEngine.Start(FlowEngine.GetFlow(flowDataId), new FlowStateData());

                // The assertions after each Done or rollback read this same object without
                // fetching it again, so they expect the engine to update it in place until
                // ClearEngine forces a fresh copy.
                PrimaryFlowTrackingData primaryData = FlowEngine.GetTopFlowTrackingData(startId);
                // At start there are three current steps and nothing queued; the last of these is
                // the step every later action targets.
                OutputCurrentState(primaryData, "Should be three step - 1", sb);
                FrameworkUnitTestAssertion.Assert((primaryData.GetCurrentSteps().Length == 3), "Should be three step - 1");
                FrameworkUnitTestAssertion.Assert(primaryData.GetAllQueuedSteps().Length == 0, "should be no queued steps - 1");

                // All six ids come from the same last current step, so the form set and the
                // button-push set hold identical values here; the form set is overwritten later,
                // while the button-push set keeps this starting position for the final restart.
                String formStepId1 = primaryData.GetCurrentSteps().LastOrDefault().StepTrackingId;
                String formflowStepId1 = primaryData.GetCurrentSteps().LastOrDefault().FlowStepId;
                String formflowTrackingId1 = primaryData.GetCurrentSteps().LastOrDefault().FlowTrackingId;
                String buttonPushStepId1 = primaryData.GetCurrentSteps().LastOrDefault().StepTrackingId;
                String buttonPushflowStepId1 = primaryData.GetCurrentSteps().LastOrDefault().FlowStepId;
                String buttonPushflowTrackingId1 = primaryData.GetCurrentSteps().LastOrDefault().FlowTrackingId;
                
                // Completing the last current step with the "Button" result advances the flow; the
                // tracking ids are read inside the call because the current steps change after
                // each Done.
                FlowEngine.GetEngine(startId)
                    .Done(primaryData.GetCurrentSteps().LastOrDefault().FlowTrackingId, primaryData.GetCurrentSteps().LastOrDefault().StepTrackingId, new ResultData("Button"));
                OutputCurrentState(primaryData, "should be no queued steps - 2", sb);
                FrameworkUnitTestAssertion.Assert(primaryData.GetAllQueuedSteps().Length == 0, "should be no queued steps - 2");

                //The Second of Two Forms
                String flowStepId = primaryData.GetCurrentSteps().LastOrDefault().FlowStepId;
                // flowStepId was read just before this Done, so it records the step the second
                // GO_TO_PRIOR_STEP is expected to return to.
                FlowEngine.GetEngine(startId)
                    .Done(primaryData.GetCurrentSteps().LastOrDefault().FlowTrackingId, primaryData.GetCurrentSteps().LastOrDefault().StepTrackingId, new ResultData("Button"));
                OutputCurrentState(primaryData, "should be no queued steps - 3", sb);
                FrameworkUnitTestAssertion.Assert(primaryData.GetAllQueuedSteps().Length == 0, "should be no queued steps - 3");

                //Final Form
                String flowStepId2 = primaryData.GetCurrentSteps().LastOrDefault().FlowStepId;
                // flowStepId2 likewise records the step the first GO_TO_PRIOR_STEP should return
                // to; this third completion leaves 18 executed steps.
                FlowEngine.GetEngine(startId)
                    .Done(primaryData.GetCurrentSteps().LastOrDefault().FlowTrackingId, primaryData.GetCurrentSteps().LastOrDefault().StepTrackingId, new ResultData("Button"));
                // Keeps the pre-reload reference so the reloaded object can be checked for
                // identity and content.
                PrimaryFlowTrackingData beforeTrackingData = primaryData;

                // Clearing the engine drops its in-memory state, so the next
                // GetTopFlowTrackingData has to rebuild from storage.
                FlowEngine.ClearEngine(primaryData.FlowTrackingID, true);

                //now we need to get the data again from the db
                primaryData = FlowEngine.GetTopFlowTrackingData(startId);

                // The FlowDataRead token proves the reload came from storage; clearing tokens
                // afterwards lets the next check detect only a new read.
                FrameworkUnitTestAssertion.Assert(UnitTestController.HasToken("FlowDataRead"), "Data should be read in from db");
                UnitTestController.ClearTokens();

                // A different reference shows a new object was built rather than a cached one
                // returned; CompareTrackingData then checks the contents match.
                FrameworkUnitTestAssertion.Assert(primaryData != beforeTrackingData, "references should be different");

                CompareTrackingData(primaryData, beforeTrackingData);

                OutputCurrentState(primaryData, "Historical steps should have 18 - 7", sb);
                // After three completions the reloaded state has two child tracking records, the
                // last with two nested records, three current steps, 18 executed and none queued.
                FrameworkUnitTestAssertion.Assert(primaryData.ChildTrackingData.Length == 2, "Should be 2 tracking data - 4");
                FrameworkUnitTestAssertion.Assert(primaryData.ChildTrackingData.LastOrDefault().ChildTrackingData.Length == 2, "Sub - Should be 2 tracking data - 5");
                FrameworkUnitTestAssertion.Assert((primaryData.GetCurrentSteps().Length == 3), "Should be three step -6");
                FrameworkUnitTestAssertion.Assert(primaryData.GetAllExecutedSteps().Length == 18, "Historical steps should have 18 - 7");
                FrameworkUnitTestAssertion.Assert(primaryData.GetAllQueuedSteps().Length == 0, "should be no queued step - 8");
                
                // Sends GO_TO_PRIOR_STEP for the last current step with no form data; this should
                // cut the executed history from 18 to 14, leave the last child with one nested
                // record and land on flowStepId2.
                FormService.Instance.ProcessForm(new SystemUserContext(), primaryData.GetCurrentSteps().LastOrDefault().FlowTrackingId,
                    primaryData.GetCurrentSteps().LastOrDefault().StepTrackingId, "GO_TO_PRIOR_STEP", new DataPair[0]);

                OutputCurrentState(primaryData, "Historical steps should have 14 - 12", sb);
                FrameworkUnitTestAssertion.Assert(primaryData.ChildTrackingData.Length == 2, "Should be one tracking data - 9");
                FrameworkUnitTestAssertion.Assert(primaryData.ChildTrackingData.FirstOrDefault().ChildTrackingData.Length == 2, "Should be two tracking data - 10");
                FrameworkUnitTestAssertion.Assert(primaryData.ChildTrackingData.LastOrDefault().ChildTrackingData.Length == 1, "Should be one tracking data - 10");
                FrameworkUnitTestAssertion.Assert((primaryData.GetCurrentSteps().Length == 3), "Should be three step - 11");
                FrameworkUnitTestAssertion.Assert(primaryData.GetAllExecutedSteps().Length == 14, "Historical steps should have 14 - 12");
                FrameworkUnitTestAssertion.Assert(primaryData.GetCurrentSteps().LastOrDefault().FlowStepId == flowStepId2, "we should be on first form - 13");
                FrameworkUnitTestAssertion.Assert(primaryData.GetAllQueuedSteps().Length == 0, "should be no queued steps - 14");

                // A second prior-step action reaches back across a sub-flow boundary: only one
                // child remains, executed history falls from 14 to 7, and the current step becomes
                // flowStepId.
                FormService.Instance.ProcessForm(new SystemUserContext(), primaryData.GetCurrentSteps().LastOrDefault().FlowTrackingId,
                    primaryData.GetCurrentSteps().LastOrDefault().StepTrackingId, "GO_TO_PRIOR_STEP", new DataPair[0]);

                OutputCurrentState(primaryData, "Historical steps should have 7 - 18", sb);
                FrameworkUnitTestAssertion.Assert(primaryData.ChildTrackingData.Length == 1, "Should be one tracking data - 15");
                FrameworkUnitTestAssertion.Assert(primaryData.ChildTrackingData.LastOrDefault().ChildTrackingData.Length == 2, "Should be two tracking data - 16");
                FrameworkUnitTestAssertion.Assert((primaryData.GetCurrentSteps().Length == 3), "Should be 3 step - 17");
                FrameworkUnitTestAssertion.Assert(primaryData.GetAllExecutedSteps().Length == 7, "Historical steps should have 7 - 18");
                FrameworkUnitTestAssertion.Assert(primaryData.GetCurrentSteps().LastOrDefault().FlowStepId == flowStepId, "we should be on first form - 19");
                FrameworkUnitTestAssertion.Assert(primaryData.GetAllQueuedSteps().Length == 0, "should be no queued steps - 20");

                // Two completions replay the two rolled-back forms, bringing back two children and
                // 18 executed steps, the same shape as before the rollbacks.
                FlowEngine.GetEngine(startId)
                    .Done(primaryData.GetCurrentSteps().LastOrDefault().FlowTrackingId, primaryData.GetCurrentSteps().LastOrDefault().StepTrackingId, new ResultData("Button"));

                FlowEngine.GetEngine(startId).Done(primaryData.GetCurrentSteps().LastOrDefault().FlowTrackingId, 
                    primaryData.GetCurrentSteps().LastOrDefault().StepTrackingId, new ResultData("Button"));

                OutputCurrentState(primaryData, "Historical steps should have  18 - 24", sb);
                FrameworkUnitTestAssertion.Assert(primaryData.ChildTrackingData.Length == 2, "Should be 2 tracking data - 21");
                FrameworkUnitTestAssertion.Assert(primaryData.ChildTrackingData.LastOrDefault().ChildTrackingData.Length == 2, "Sub - Should be 1 tracking data - 22");
                FrameworkUnitTestAssertion.Assert((primaryData.GetCurrentSteps().Length == 3), "Should be three step - 23");
                FrameworkUnitTestAssertion.Assert(primaryData.GetAllExecutedSteps().Length == 18, "Historical steps should have  18 - 24");
                FrameworkUnitTestAssertion.Assert(primaryData.GetAllQueuedSteps().Length == 0, "should be no queued steps - 25");

                // Reloads after the replay to check that the replayed state was stored the same
                // way as the first pass.
                beforeTrackingData = primaryData;

                FlowEngine.ClearEngine(primaryData.FlowTrackingID, true);

                //now we need to get the data again from the db
                primaryData = FlowEngine.GetTopFlowTrackingData(startId);

                FrameworkUnitTestAssertion.Assert(UnitTestController.HasToken("FlowDataRead"), "Data should be read in from db");
                UnitTestController.ClearTokens();

                FrameworkUnitTestAssertion.Assert(primaryData != beforeTrackingData, "references should be different");

                CompareTrackingData(primaryData, beforeTrackingData);                                
                
                //RESTART AT BUTTON PUSH
                FlowEngine.RestartAtStep(formflowTrackingId1, formStepId1, null, true, false, true); 
                
                // RestartAtStep has just been called with the ids captured at the start; the
                // reload that follows checks the restart was written to storage, not only applied
                // in memory.
                beforeTrackingData = primaryData;

                FlowEngine.ClearEngine(primaryData.FlowTrackingID, true);

                //now we need to get the data again from the db
                primaryData = FlowEngine.GetTopFlowTrackingData(startId);
                FrameworkUnitTestAssertion.Assert(UnitTestController.HasToken("FlowDataRead"), "Data should be read in from db");
                UnitTestController.ClearTokens();

                FrameworkUnitTestAssertion.Assert(primaryData != beforeTrackingData, "references should be different");
                CompareTrackingData(primaryData, beforeTrackingData);


                // After restarting at the first captured step the flow is back to one child with
                // one nested record and 3 executed steps, and the current step carries the same
                // tracking id as when first captured.
                OutputCurrentState(primaryData, "Historical steps should have 3 - 31", sb);
                FrameworkUnitTestAssertion.Assert(primaryData.GetCurrentSteps().LastOrDefault().FlowStepId == formflowStepId1, "we should be on step - 26");
                FrameworkUnitTestAssertion.Assert(primaryData.GetCurrentSteps().LastOrDefault().StepTrackingId == formStepId1, "we should be on step - 27");
                FrameworkUnitTestAssertion.Assert(primaryData.ChildTrackingData.Length == 1, "Should be one tracking data - 28");
                FrameworkUnitTestAssertion.Assert(primaryData.ChildTrackingData.LastOrDefault().ChildTrackingData.Length == 1, "Should be one sub tracking data - 29");
                FrameworkUnitTestAssertion.Assert((primaryData.GetCurrentSteps().Length == 3), "Should be three step- 30");
                FrameworkUnitTestAssertion.Assert(primaryData.GetAllExecutedSteps().Length == 3, "Historical steps should have 3 - 31");

                // Two completions move forward from the restart point, so the step captured next
                // lies partway through the flow.
                FlowEngine.GetEngine(startId)
                    .Done(primaryData.GetCurrentSteps().LastOrDefault().FlowTrackingId, primaryData.GetCurrentSteps().LastOrDefault().StepTrackingId, new ResultData("Button"));

                FlowEngine.GetEngine(startId)
                    .Done(primaryData.GetCurrentSteps().LastOrDefault().FlowTrackingId, primaryData.GetCurrentSteps().LastOrDefault().StepTrackingId, new ResultData("Button"));


                // Overwrites the form ids with the current step at this point, making it the
                // target of the next restart.
                formStepId1 = primaryData.GetCurrentSteps().LastOrDefault().StepTrackingId;
                formflowStepId1 = primaryData.GetCurrentSteps().LastOrDefault().FlowStepId;
                formflowTrackingId1 = primaryData.GetCurrentSteps().LastOrDefault().FlowTrackingId;

                // One more completion moves past the captured step, so the restart below has
                // history to roll back.
                FlowEngine.GetEngine(startId)
                    .Done(primaryData.GetCurrentSteps().LastOrDefault().FlowTrackingId, primaryData.GetCurrentSteps().LastOrDefault().StepTrackingId, new ResultData("Button"));

                OutputCurrentState(primaryData, "Should be 3 step- 32", sb);
                FrameworkUnitTestAssertion.Assert((primaryData.GetCurrentSteps().Length == 3), "Should be 3 step- 32");
                FrameworkUnitTestAssertion.Assert(primaryData.GetAllQueuedSteps().Length == 0, "should be no queued steps - 33");

                // Restarting at the mid-point step should land on it with two children and 14
                // executed steps; primaryData is not reloaded here, so the live object itself must
                // reflect the restart.
                FlowEngine.RestartAtStep(formflowTrackingId1, formStepId1, null, true, false, true);

                FrameworkUnitTestAssertion.Assert(primaryData.GetCurrentSteps().LastOrDefault().FlowStepId == formflowStepId1, "we should be on step - 34");
                FrameworkUnitTestAssertion.Assert(primaryData.GetCurrentSteps().LastOrDefault().StepTrackingId == formStepId1, "we should be on step - 35");
                FrameworkUnitTestAssertion.Assert(primaryData.ChildTrackingData.Length == 2, "Should be 2 tracking data - 36");
                FrameworkUnitTestAssertion.Assert((primaryData.GetCurrentSteps().Length == 3), "Should be 14 step - 37");
                FrameworkUnitTestAssertion.Assert(primaryData.GetAllExecutedSteps().Length == 14, "Historical steps should have 14 - 38");

                // A single completion from the mid-point brings the executed history back to 18.
                FlowEngine.GetEngine(startId)
                    .Done(primaryData.GetCurrentSteps().LastOrDefault().FlowTrackingId, primaryData.GetCurrentSteps().LastOrDefault().StepTrackingId, new ResultData("Button"));


                FrameworkUnitTestAssertion.Assert(primaryData.ChildTrackingData.Length == 2, "Should be 2 tracking data - 39");
                FrameworkUnitTestAssertion.Assert((primaryData.GetCurrentSteps().Length == 3), "Should be 3 step - 40");
                FrameworkUnitTestAssertion.Assert(primaryData.GetAllExecutedSteps().Length == 18, "Historical steps should have 18 - 41");

                // The button-push ids still hold the very first step, so this restart returns to
                // the start: one child with one nested record, 3 executed, nothing queued.
                FlowEngine.RestartAtStep(buttonPushflowTrackingId1, buttonPushStepId1, null, true, false, true);

                OutputCurrentState(primaryData, "Historical steps should have 3 - 45", sb);
                FrameworkUnitTestAssertion.Assert(primaryData.ChildTrackingData.Length == 1, "Should be one tracking data - 42");
                FrameworkUnitTestAssertion.Assert(primaryData.ChildTrackingData.LastOrDefault().ChildTrackingData.Length == 1, "Should be one tracking data - 43");
                FrameworkUnitTestAssertion.Assert((primaryData.GetCurrentSteps().Length == 3), "Should be three step -44");
                FrameworkUnitTestAssertion.Assert(primaryData.GetAllExecutedSteps().Length == 3, "Historical steps should have 3 - 45");
                FrameworkUnitTestAssertion.Assert(primaryData.GetCurrentSteps().LastOrDefault().FlowStepId == buttonPushflowStepId1, "we should be on first form - 46");
                FrameworkUnitTestAssertion.Assert(primaryData.GetAllQueuedSteps().Length == 0, "should be no queued steps - 47");

                // A final reload confirms that the deepest restart was also persisted.
                beforeTrackingData = primaryData;

                FlowEngine.ClearEngine(primaryData.FlowTrackingID, true);

                //now we need to get the data again from the db
                primaryData = FlowEngine.GetTopFlowTrackingData(startId);

                FrameworkUnitTestAssertion.Assert(UnitTestController.HasToken("FlowDataRead"), "Data should be read in from db");
                UnitTestController.ClearTokens();

                FrameworkUnitTestAssertion.Assert(primaryData != beforeTrackingData, "references should be different");

                CompareTrackingData(primaryData, beforeTrackingData);
            }
            catch (Exception e)
            {
                // Any exception raised in the try block is thrown again so it reaches the caller
                // of the test.
                throw e;
            }
        }
        


        #endregion
    }
}
