/*
 * Drives one persisted flow with sub-flows through a fixed script of forward and backward moves,
 * then checks the tracking tree. The flow is started once, and its top-level tracking data is kept
 * in dataMaster. Later moves go through FlowEngine or FormService. The checks read that same
 * object again, so the test depends on the engine updating it in place. Forward moves complete the
 * last current step with a "Button" result. Backward moves either send GO_TO_PRIOR_STEP through
 * the form service or call RestartAtStep with restartSession set, using step tracking ids captured
 * earlier.
 */
using System;
using System.Linq;
using System.Text;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Form;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests
{
    public partial class FlowPersistentUnitTest : IUnitTest
    {
        /// <summary>
        /// Across the script the executed step count is expected to go 18, 14, 7, 18, 3, 14, 18, 3.
        /// Every checkpoint that counts current steps expects three of them.
        /// </summary>
        public void RollbackSessionFlowTestAcrossSubFlowsDeeper()
        {
            // The test itself never reads this back; it is only handed to each OutputCurrentState
            // call.
            StringBuilder sbFlowStats = new StringBuilder();
            // Fixed id of the flow definition loaded by FlowEngine.GetFlow. The expected counts
            // below are tied to that definition's shape.
            string flowId = "ec68d774-a4ab-11e4-bd05-902b3460db21";

            try
            {
                // Registers the default value of UnitTestBehavior with the controller before any
                // flow is started.
                UnitTestController.AddBehavior(default(UnitTestBehavior));
                // Flow params
                FlowStateData mapData = new FlowStateData();

                // Start Master flow instance
                Flow odFlow = FlowEngine.GetFlow(flowId);
                // Starting with an empty FlowStateData returns the master tracking id string. That
                // string is the key used both to fetch dataMaster and to look up the engine for
                // every Done call.
                string strMasterFlowTrackingIDString = FlowEngine.Start(odFlow, mapData);
                // Fetched only once. Later assertions read this same object after each engine call
                // instead of fetching it again.
                PrimaryFlowTrackingData dataMaster = FlowEngine.GetTopFlowTrackingData(strMasterFlowTrackingIDString);
                // We should have 3 steps running.
                FrameworkUnitTestAssertion.Assert(dataMaster.GetCurrentSteps().Length == 3, "Should be three step - 1");
                FrameworkUnitTestAssertion.Assert(dataMaster.GetAllQueuedSteps().Length == 0, "should be no queued steps - 1");

                // These six values are read before any step is completed, so all of them come from
                // the last current step of the fresh flow. The first set is overwritten later. The
                // second set stays untouched and is used by the final restart to return to this
                // starting point.
                string flowTrackingId1 = dataMaster.GetCurrentSteps().LastOrDefault().StepTrackingId;
                string flowStep1 = dataMaster.GetCurrentSteps().LastOrDefault().FlowStepId;
                string masterFlowTrackingId = dataMaster.GetCurrentSteps().LastOrDefault().FlowTrackingId;
                string flowTrackingId2 = dataMaster.GetCurrentSteps().LastOrDefault().StepTrackingId;
                string flowStep2 = dataMaster.GetCurrentSteps().LastOrDefault().FlowStepId;
                string masterFlowTrackingId2 = dataMaster.GetCurrentSteps().LastOrDefault().FlowTrackingId;

                // Completes the last current step with a "Button" result. The flow and step
                // tracking ids are read from dataMaster at call time, so each repeated block
                // advances whichever step is last after the previous move.
                FlowEngine.GetEngine(strMasterFlowTrackingIDString)
                    .Done(dataMaster.GetCurrentSteps().LastOrDefault().FlowTrackingId,
                        dataMaster.GetCurrentSteps().LastOrDefault().StepTrackingId,
                        new ResultData[] { new ResultData("Button") });
                FrameworkUnitTestAssertion.Assert(dataMaster.GetAllQueuedSteps().Length == 0, "should be no queued steps - 2");
                // Records the step that is last after the first completion. It is expected back
                // after the second GO_TO_PRIOR_STEP.
                string flowStep3 = dataMaster.GetCurrentSteps().LastOrDefault().FlowStepId;

                FlowEngine.GetEngine(strMasterFlowTrackingIDString)
                         .Done(dataMaster.GetCurrentSteps().LastOrDefault().FlowTrackingId,
                             dataMaster.GetCurrentSteps().LastOrDefault().StepTrackingId,
                             new ResultData[] { new ResultData("Button") });

                FrameworkUnitTestAssertion.Assert(dataMaster.GetAllQueuedSteps().Length == 0, "should be no queued steps - 3");
                // Records the step that is last after the second completion. It is expected back
                // after the first GO_TO_PRIOR_STEP.
                string flowStep4 = dataMaster.GetCurrentSteps().LastOrDefault().FlowStepId;

                FlowEngine.GetEngine(strMasterFlowTrackingIDString)
                        .Done(dataMaster.GetCurrentSteps().LastOrDefault().FlowTrackingId,
                               dataMaster.GetCurrentSteps().LastOrDefault().StepTrackingId,
                               new ResultData[] { new ResultData("Button") });

                // The label passed here matches the message of the executed-steps assertion that
                // follows, so the recorded state can be matched to that check.
                OutputCurrentState(dataMaster, "Historical steps should have 18 - 7", sbFlowStats);
                // After three completions the master has two child tracking entries, and the last
                // of them has two of its own. This is the nesting the backward moves below must
                // unwind.
                FrameworkUnitTestAssertion.Assert(dataMaster.ChildTrackingData.Length == 2, "Should be 2 tracking data - 4");
                FrameworkUnitTestAssertion.Assert(dataMaster.ChildTrackingData.LastOrDefault().ChildTrackingData.Length == 2, "Sub - Should be 2 tracking data - 5");
                FrameworkUnitTestAssertion.Assert(dataMaster.GetCurrentSteps().Length == 3, "Should be three step -6");
                // Three completions from the start take the executed history to 18 entries.
                FrameworkUnitTestAssertion.Assert(dataMaster.GetAllExecutedSteps().Length == 18, "Historical steps should have 18 - 7");
                FrameworkUnitTestAssertion.Assert(dataMaster.GetAllQueuedSteps().Length == 0, "should be no queued step - 8");

                // Rollback to step 2 of master flow (session)
                FormService.Instance.ProcessForm(new SystemUserContext(), dataMaster.GetCurrentSteps().LastOrDefault().FlowTrackingId, dataMaster.GetCurrentSteps().LastOrDefault().StepTrackingId, "GO_TO_PRIOR_STEP");
                
                // GO_TO_PRIOR_STEP on the last current step is expected to undo one completion.
                // Executed steps drop from 18 to 14, the master keeps two children, and its last
                // child goes from two children to one.
                OutputCurrentState(dataMaster, "Historical steps should have 14 - 12", sbFlowStats);
                FrameworkUnitTestAssertion.Assert(dataMaster.ChildTrackingData.Length == 2, "Should be one tracking data - 9");
                FrameworkUnitTestAssertion.Assert(dataMaster.ChildTrackingData.FirstOrDefault().ChildTrackingData.Length == 2, "Should be two tracking data - 10");
                FrameworkUnitTestAssertion.Assert(dataMaster.ChildTrackingData.LastOrDefault().ChildTrackingData.Length == 1, "Should be one tracking data - 10");

                FrameworkUnitTestAssertion.Assert(dataMaster.GetCurrentSteps().Length == 3, "Should be three step - 11");
                FrameworkUnitTestAssertion.Assert(dataMaster.GetAllExecutedSteps().Length == 14, "Historical steps should have 14 - 12");
                // The last current step is now flowStep4, the step that the third completion
                // finished.
                FrameworkUnitTestAssertion.Assert(dataMaster.GetCurrentSteps().LastOrDefault().FlowStepId == flowStep4, "we should be on first form - 13");
                FrameworkUnitTestAssertion.Assert(dataMaster.GetAllQueuedSteps().Length == 0, "should be no queued steps - 14");

                // A second GO_TO_PRIOR_STEP goes back one more level. Executed steps fall from 14
                // to 7, and the master drops to a single child that still holds two children.
                FormService.Instance.ProcessForm(new SystemUserContext(), dataMaster.GetCurrentSteps().LastOrDefault().FlowTrackingId, dataMaster.GetCurrentSteps().LastOrDefault().StepTrackingId, "GO_TO_PRIOR_STEP");

                OutputCurrentState(dataMaster, "Historical steps should have 7 - 18", sbFlowStats);
                FrameworkUnitTestAssertion.Assert(dataMaster.ChildTrackingData.Length == 1, "Should be one tracking data - 15");
                FrameworkUnitTestAssertion.Assert(dataMaster.ChildTrackingData.LastOrDefault().ChildTrackingData.Length == 2, "Should be two tracking data - 16");
                FrameworkUnitTestAssertion.Assert(dataMaster.GetCurrentSteps().Length == 3, "Should be 3 step - 17");
                FrameworkUnitTestAssertion.Assert(dataMaster.GetAllExecutedSteps().Length == 7, "Historical steps should have 7 - 18");

                // Now on flowStep3, the step finished by the second completion.
                FrameworkUnitTestAssertion.Assert(dataMaster.GetCurrentSteps().LastOrDefault().FlowStepId == flowStep3, "we should be on first form - 19");
                FrameworkUnitTestAssertion.Assert(dataMaster.GetAllQueuedSteps().Length == 0, "should be no queued steps - 20");

                // Two completions replay the moves undone above. They are expected to rebuild the
                // tree seen before the backward moves: 18 executed steps, two children, and two
                // grandchildren under the last child.
                FlowEngine.GetEngine(strMasterFlowTrackingIDString)
                       .Done(dataMaster.GetCurrentSteps().LastOrDefault().FlowTrackingId,
                           dataMaster.GetCurrentSteps().LastOrDefault().StepTrackingId,
                           new ResultData[] { new ResultData("Button") });

                FlowEngine.GetEngine(strMasterFlowTrackingIDString)
                .Done(dataMaster.GetCurrentSteps().LastOrDefault().FlowTrackingId,
                    dataMaster.GetCurrentSteps().LastOrDefault().StepTrackingId,
                    new ResultData[] { new ResultData("Button") });
                OutputCurrentState(dataMaster, "Historical steps should have  18 - 24", sbFlowStats);
                FrameworkUnitTestAssertion.Assert(dataMaster.ChildTrackingData.Length == 2, "Should be 2 tracking data - 21");
                FrameworkUnitTestAssertion.Assert(dataMaster.ChildTrackingData.LastOrDefault().ChildTrackingData.Length == 2, "Sub - Should be 1 tracking data - 22");
                FrameworkUnitTestAssertion.Assert(dataMaster.GetCurrentSteps().Length == 3, "Should be three step - 23");
                FrameworkUnitTestAssertion.Assert(dataMaster.GetAllExecutedSteps().Length == 18, "Historical steps should have  18 - 24");
                FrameworkUnitTestAssertion.Assert(dataMaster.GetAllQueuedSteps().Length == 0, "should be no queued steps - 25");

                // Rollback to step 2 of master flow (session)
                 FlowEngine.RestartAtStep(masterFlowTrackingId,
                    flowTrackingId1,
                    restartSession: true);

                // RestartAtStep with restartSession set uses the ids captured right after start
                // and takes the flow back to that first state. Executed steps fall from 18 to 3,
                // leaving one child with one child. The last current step is again the captured
                // step, with the same step tracking id as before.
                OutputCurrentState(dataMaster, "Historical steps should have 3 - 31", sbFlowStats);
                FrameworkUnitTestAssertion.Assert(dataMaster.GetCurrentSteps().LastOrDefault().FlowStepId == flowStep1, "we should be on step - 26");
                FrameworkUnitTestAssertion.Assert(dataMaster.GetCurrentSteps().LastOrDefault().StepTrackingId == flowTrackingId1, "we should be on step - 27");
                FrameworkUnitTestAssertion.Assert(dataMaster.ChildTrackingData.Length == 1, "Should be one tracking data - 28");
                FrameworkUnitTestAssertion.Assert(dataMaster.ChildTrackingData.LastOrDefault().ChildTrackingData.Length == 1, "Should be one sub tracking data - 29");
                FrameworkUnitTestAssertion.Assert(dataMaster.GetCurrentSteps().Length == 3, "Should be three step- 30");
                FrameworkUnitTestAssertion.Assert(dataMaster.GetAllExecutedSteps().Length == 3, "Historical steps should have 3 - 31");

                // Two completions from the restarted state before a new restart point is captured.
                FlowEngine.GetEngine(strMasterFlowTrackingIDString)
                    .Done(dataMaster.GetCurrentSteps().LastOrDefault().FlowTrackingId,
                        dataMaster.GetCurrentSteps().LastOrDefault().StepTrackingId,
                        new ResultData[] { new ResultData("Button") });
                FlowEngine.GetEngine(strMasterFlowTrackingIDString)
                   .Done(dataMaster.GetCurrentSteps().LastOrDefault().FlowTrackingId,
                       dataMaster.GetCurrentSteps().LastOrDefault().StepTrackingId,
                       new ResultData[] { new ResultData("Button") });

                // Overwrites the restart target with the step that is last after those two
                // completions. The next restart therefore goes back to this midpoint instead of
                // the start.
                flowTrackingId1 = dataMaster.GetCurrentSteps().LastOrDefault().StepTrackingId;
                flowStep1 = dataMaster.GetCurrentSteps().LastOrDefault().FlowStepId;
                masterFlowTrackingId = dataMaster.GetCurrentSteps().LastOrDefault().FlowTrackingId;

                FlowEngine.GetEngine(strMasterFlowTrackingIDString)
                   .Done(dataMaster.GetCurrentSteps().LastOrDefault().FlowTrackingId,
                       dataMaster.GetCurrentSteps().LastOrDefault().StepTrackingId,
                       new ResultData[] { new ResultData("Button") });

                // After this third completion only the current and queued counts are checked;
                // executed steps are not asserted here.
                OutputCurrentState(dataMaster, "should be no queued steps - 33", sbFlowStats);

                                FrameworkUnitTestAssertion.Assert(dataMaster.GetCurrentSteps().Length == 3, "Should be 3 step- 32");
                                FrameworkUnitTestAssertion.Assert(dataMaster.GetAllQueuedSteps().Length == 0, "should be no queued steps - 33");

                // Rollback to step 2 of master flow (session)
                 FlowEngine.RestartAtStep(masterFlowTrackingId,
                    flowTrackingId1,
                    restartSession: true);

                // Restarting at the midpoint step brings back that step with its original tracking
                // id.
                FrameworkUnitTestAssertion.Assert(dataMaster.GetCurrentSteps().LastOrDefault().FlowStepId == flowStep1, "we should be on step - 34");
                FrameworkUnitTestAssertion.Assert(dataMaster.GetCurrentSteps().LastOrDefault().StepTrackingId == flowTrackingId1, "we should be on step - 35");

                // At the midpoint the history is cut to 14 executed steps, and the master has two
                // children, matching the state reached earlier after the first GO_TO_PRIOR_STEP.
                FrameworkUnitTestAssertion.Assert(dataMaster.ChildTrackingData.Length == 2, "Should be 2 tracking data - 36");
                FrameworkUnitTestAssertion.Assert(dataMaster.GetCurrentSteps().Length == 3, "Should be 14 step - 37");
                FrameworkUnitTestAssertion.Assert(dataMaster.GetAllExecutedSteps().Length == 14, "Historical steps should have 14 - 38");

                // One completion after the midpoint restart restores the 18-step history seen
                // after three completions from the start.
                FlowEngine.GetEngine(strMasterFlowTrackingIDString)
                 .Done(dataMaster.GetCurrentSteps().LastOrDefault().FlowTrackingId,
                 dataMaster.GetCurrentSteps().LastOrDefault().StepTrackingId,
                 new ResultData[] { new ResultData("Button") });

                OutputCurrentState(dataMaster, "Historical steps should have 18 - 41", sbFlowStats);
                FrameworkUnitTestAssertion.Assert(dataMaster.ChildTrackingData.Length == 2, "Should be 2 tracking data - 39");
                FrameworkUnitTestAssertion.Assert(dataMaster.GetCurrentSteps().Length == 3, "Should be 3 step - 40");
                FrameworkUnitTestAssertion.Assert(dataMaster.GetAllExecutedSteps().Length == 18, "Historical steps should have 18 - 41");
                // Rollback to step 2 of master flow (session)
                FlowEngine.RestartAtStep(masterFlowTrackingId2,
                   flowTrackingId2,
                   restartSession: true);

                // Restarting with the second set of ids captured at start returns to the initial
                // state again: 3 executed steps, one child holding one child, and flowStep2 as the
                // last current step.
                OutputCurrentState(dataMaster, "Historical steps should have 3 - 45", sbFlowStats);
                FrameworkUnitTestAssertion.Assert(dataMaster.ChildTrackingData.Length == 1, "Should be one tracking data - 42");
                FrameworkUnitTestAssertion.Assert(dataMaster.ChildTrackingData.LastOrDefault().ChildTrackingData.Length == 1, "Should be one tracking data - 43");
                FrameworkUnitTestAssertion.Assert(dataMaster.GetCurrentSteps().Length == 3, "Should be three step -44");
                FrameworkUnitTestAssertion.Assert(dataMaster.GetAllExecutedSteps().Length == 3, "Historical steps should have 3 - 45");
                FrameworkUnitTestAssertion.Assert(dataMaster.GetCurrentSteps().LastOrDefault().FlowStepId == flowStep2, "we should be on first form - 46");
                FrameworkUnitTestAssertion.Assert(dataMaster.GetAllQueuedSteps().Length == 0, "should be no queued steps - 47");
            }
            catch (Exception ex)
            {
                // Any exception thrown in the body is passed on to the caller of the test.
                throw ex;
            }
        }
    }
}
