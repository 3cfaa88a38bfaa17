/*
 * Two tests drive a flow that contains a repeating form step. Each test completes eight steps and
 * records each step ID. It then sends GO_TO_PRIOR_STEP six times, completes five more steps inside
 * the loop, leaves it by sending a non-numeric value, and finishes the flow. Every assertion after
 * a Done call reads the same trackingData object again without fetching it, so the tests expect
 * the engine to update that object in place. The saving variant also clears the engine after each
 * phase and reloads the tracking data. It checks that the reload read from storage and returned a
 * new object equal to the old one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.AccessControl;
using System.Security.Principal;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.Service.Execution;
using TorveNor.Design.Flow.Service.Tracking;
using TorveNor.Design.Form;
using TorveNor.Design.ProjectStructure;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions.DecisionEngine;
using TorveNor.ServiceLayer.Actions.FormAction;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;

using JaltaTec.UnitTests;
using TorveNor.ServiceLayer.Actions.FeedbackAction;
using TorveNor.ServiceLayer.Actions.UnitTests;
using TorveNor.ServiceLayer.Actions.UserActions;

namespace JaltaTec.UnitTests
{
    public partial class FlowPersistentUnitTest : IUnitTest
    {
        public void ForEachFormTestWithSaving()
        {
            // The ClearLease behavior is tied to both the data-writing and data-reading
            // notifications. This test relies on the FlowDataRead token appearing after each
            // reload, and that token is cleared between checks.
            UnitTestController.AddBehavior(new ClearLease(), UnitTestBehavior.DataWritingNotification, UnitTestBehavior.DataReadingNotification);

            //setup
            String flowId = "a94e390c-724f-4e19-a29a-31c815a1471c";
            Flow flow = FlowEngine.GetFlow(flowId);
            // Start returns the tracking ID. Every later GetEngine and GetTopFlowTrackingData call
            // uses that ID, not flowId.
            String flowId2 = FlowEngine.Start(flow, new FlowStateData());
            var trackingData = FlowEngine.GetTopFlowTrackingData(flowId2);
            // Seeding trackingData2 here only gives it a value before the loop. Each reload
            // overwrites it.
            PrimaryFlowTrackingData trackingData2 = trackingData;

            // A freshly started flow must have exactly one active step and an empty queue, because
            // the loop only ever works with the first current step.
            FrameworkUnitTestAssertion.Assert(trackingData.GetCurrentSteps().Length == 1, "Should be one step -1");
            FrameworkUnitTestAssertion.Assert(trackingData.GetAllQueuedSteps().Length == 0, "should be no queued steps");


            List<string> loopStepIDs = new(); // we will record the stepIDs so we know when we have reached the loop.

            // Eight passes, each completing one step with "data" set to the loop index, "0"
            // through "7". After every pass the state is reloaded from storage.
            for (int i = 0; i < 8; i++)
            {
                loopStepIDs.Add(trackingData.GetCurrentSteps().FirstOrDefault().FlowStepId); // Get step ID for comparison at the end
                // If GetCurrentSteps returns an empty array, FirstOrDefault yields null and
                // reading its properties throws. Each argument calls GetCurrentSteps again.
                FlowEngine.GetEngine(flowId2).Done(trackingData.GetCurrentSteps().FirstOrDefault().FlowTrackingId, trackingData.GetCurrentSteps().FirstOrDefault().StepTrackingId, new ResultData[] { new ResultData("Button", [new KeyValuePair<string, object>("data", i.ToString())]) });

                // The old instance is kept so it can be compared with the object that
                // GetTopFlowTrackingData returns after ClearEngine.
                trackingData2 = trackingData;
                FlowEngine.ClearEngine(trackingData.FlowTrackingID, true);
                trackingData = FlowEngine.GetTopFlowTrackingData(flowId2);

                // The token proves the reload went to storage and was not served from memory.
                FrameworkUnitTestAssertion.Assert(UnitTestController.HasToken("FlowDataRead"),
                    "Data should be read in from db");
                // Clearing tokens here means the next HasToken check only sees reads made by the
                // next reload.
                UnitTestController.ClearTokens();

                // A new reference together with equal content shows the state survived a full save
                // and load.
                FrameworkUnitTestAssertion.Assert(!ReferenceEquals(trackingData, trackingData2),
                    "references should be different");
                // make sure both flow datas are the same.
                this.CompareTrackingData(trackingData2, trackingData);
            }


            // The step reached after eight completions must be outside the recorded loop steps.
            FrameworkUnitTestAssertion.Assert(!loopStepIDs.Contains(trackingData.GetCurrentSteps().FirstOrDefault().FlowStepId),
                "should be on last step");

            // test going back in the steps magically
            for (int i = 0; i < 6; i++)
            {
                // Unlike the Done calls, this uses the last current step, not the first. Six calls
                // are expected to move back from the step after the loop into the recorded loop
                // steps.
                FormService.Instance.ProcessForm(new SystemUserContext(), trackingData.GetCurrentSteps().LastOrDefault().FlowTrackingId, trackingData.GetCurrentSteps().LastOrDefault().StepTrackingId, "GO_TO_PRIOR_STEP");
            }

            trackingData2 = trackingData;
            FlowEngine.ClearEngine(trackingData.FlowTrackingID, true);
            // Reloading after the backward moves checks that the rewound position was saved.
            trackingData = FlowEngine.GetTopFlowTrackingData(flowId2);

            FrameworkUnitTestAssertion.Assert(UnitTestController.HasToken("FlowDataRead"),  "Data should be read in from db");
            UnitTestController.ClearTokens();

            FrameworkUnitTestAssertion.Assert(!ReferenceEquals(trackingData, trackingData2),
                "references should be different");
            // After rewinding, the current step must again be one of the eight recorded IDs.
            FrameworkUnitTestAssertion.Assert(loopStepIDs.Contains(trackingData.GetCurrentSteps().FirstOrDefault().FlowStepId),
                "should be in loop");
            // make sure both flow datas are the same.
            this.CompareTrackingData(trackingData2, trackingData);


            // Get back to the beginning (StepID wise) by completing the loop
            for (int i = 0; i < 5; i++)
            {
                // These five completions are expected to stay inside the loop. Their data values
                // are "0" through "4".
                FlowEngine.GetEngine(flowId2).Done(trackingData.GetCurrentSteps().FirstOrDefault().FlowTrackingId,
                    trackingData.GetCurrentSteps().FirstOrDefault().StepTrackingId,
                    new ResultData[] {new ResultData("Button", [new KeyValuePair<string, object>("data", i.ToString())])});
            }
            // This step is still among the recorded IDs, so the loop has not been left yet.
            FrameworkUnitTestAssertion.Assert(loopStepIDs.Contains(trackingData.GetCurrentSteps().FirstOrDefault().FlowStepId),
                "should be on last of loop");

            trackingData2 = trackingData;
            FlowEngine.ClearEngine(trackingData.FlowTrackingID, true);
            // This reload happens while still inside the loop, so it checks that the mid-loop
            // position was saved.
            trackingData = FlowEngine.GetTopFlowTrackingData(flowId2);

            FrameworkUnitTestAssertion.Assert(UnitTestController.HasToken("FlowDataRead"),
                "Data should be read in from db");
            UnitTestController.ClearTokens();

            FrameworkUnitTestAssertion.Assert(!ReferenceEquals(trackingData, trackingData2),
                "references should be different");
            FrameworkUnitTestAssertion.Assert(loopStepIDs.Contains(trackingData.GetCurrentSteps().FirstOrDefault().FlowStepId),
                "should be in loop");
            // make sure both flow datas are the same.
            this.CompareTrackingData(trackingData2, trackingData);


            // Exit the loop
            FlowEngine.GetEngine(flowId2).Done(trackingData.GetCurrentSteps().FirstOrDefault().FlowTrackingId,
                trackingData.GetCurrentSteps().FirstOrDefault().StepTrackingId,
                new ResultData[] { new ResultData("Button", [new KeyValuePair<string, object>("data", "test")]) });

            // After the completion with "test", the step has left the recorded loop IDs.
            FrameworkUnitTestAssertion.Assert(!loopStepIDs.Contains(trackingData.GetCurrentSteps().FirstOrDefault().FlowStepId),
                "should be on last step");

            trackingData2 = trackingData;
            FlowEngine.ClearEngine(trackingData.FlowTrackingID, true);
            // This reload checks that the position after the loop was saved before the final
            // completion.
            trackingData = FlowEngine.GetTopFlowTrackingData(flowId2);

            FrameworkUnitTestAssertion.Assert(UnitTestController.HasToken("FlowDataRead"),
                "Data should be read in from db");
            UnitTestController.ClearTokens();

            FrameworkUnitTestAssertion.Assert(!ReferenceEquals(trackingData, trackingData2),
                "references should be different");
            // Asserting this on the reloaded object confirms that the saved state is also outside
            // the loop.
            FrameworkUnitTestAssertion.Assert(!loopStepIDs.Contains(trackingData.GetCurrentSteps().FirstOrDefault().FlowStepId),
                "should not be in loop");
            // make sure both flow datas are the same.
            this.CompareTrackingData(trackingData2, trackingData);


            //end the flow
            FlowEngine.GetEngine(flowId2).Done(trackingData.GetCurrentSteps().FirstOrDefault().FlowTrackingId, trackingData.GetCurrentSteps().FirstOrDefault().StepTrackingId, new ResultData[] { new ResultData("Button") });

            // Result is read from the reloaded instance, so the final Done must update the object
            // that GetTopFlowTrackingData returned.
            FrameworkUnitTestAssertion.Assert(trackingData.Result != null && trackingData.Result is CompletedResult,
                "flow should be done");
        }

        /// <summary>
        /// Same step sequence as ForEachFormTestWithSaving, on a different flow and without
        /// clearing or reloading, so it checks the in-memory state only.
        /// </summary>
        public void ForEachFormTest()
        {
            // Registered without any notification kinds. This test never checks the FlowDataRead
            // token.
            UnitTestController.AddBehavior(new ClearLease());

            //setup
            String flowId = "02feb24f-a4dc-11e4-bd05-902b3460db21";
            Flow flow = FlowEngine.GetFlow(flowId);
            String flowId2 = FlowEngine.Start(flow, new FlowStateData());
            var trackingData = FlowEngine.GetTopFlowTrackingData(flowId2);

            FrameworkUnitTestAssertion.Assert(trackingData.GetCurrentSteps().Length == 1, "Should be one step -1");
            FrameworkUnitTestAssertion.Assert(trackingData.GetAllQueuedSteps().Length == 0, "should be no queued steps");


            List<string> loopStepIDs = new(); // we will record the stepIDs so we know when we have reached the loop.

            // Eight completions with data "0" through "7", recording the step ID seen before each
            // one.
            for (int i = 0; i < 8; i++)
            {
                loopStepIDs.Add(trackingData.GetCurrentSteps().FirstOrDefault().FlowStepId); // Get step ID for comparison at the end
                FlowEngine.GetEngine(flowId2).Done(trackingData.GetCurrentSteps().FirstOrDefault().FlowTrackingId,
                    trackingData.GetCurrentSteps().FirstOrDefault().StepTrackingId,
                    new ResultData[] {new ResultData("Button", [new KeyValuePair<string, object>("data", i.ToString())])});

            }


            // After eight completions the flow must be past the recorded loop steps.
            FrameworkUnitTestAssertion.Assert(!loopStepIDs.Contains(trackingData.GetCurrentSteps().FirstOrDefault().FlowStepId),
                "should be on last step");

            // test going back in the steps magically
            for (int i = 0; i < 6; i++)
            {
                // Six backward moves on the last current step. Success is judged only by the
                // assertion that follows.
                FormService.Instance.ProcessForm(new SystemUserContext(), trackingData.GetCurrentSteps().LastOrDefault().FlowTrackingId, trackingData.GetCurrentSteps().LastOrDefault().StepTrackingId, "GO_TO_PRIOR_STEP");
            }

            // The rewound step must be one of the recorded loop IDs.
            FrameworkUnitTestAssertion.Assert(loopStepIDs.Contains(trackingData.GetCurrentSteps().FirstOrDefault().FlowStepId),
                "should be in loop");

            // Get back to the beginning (StepID wise) by completing the loop
            for (int i = 0; i < 5; i++)
            {
                // Five more completions that are expected to keep the flow inside the loop.
                FlowEngine.GetEngine(flowId2).Done(trackingData.GetCurrentSteps().FirstOrDefault().FlowTrackingId,
                    trackingData.GetCurrentSteps().FirstOrDefault().StepTrackingId,
                    new ResultData[] {new ResultData("Button", [new KeyValuePair<string, object>("data", i.ToString())])});

            }
            // The step is still inside the loop, ready for the completion that leaves it.
            FrameworkUnitTestAssertion.Assert(loopStepIDs.Contains(trackingData.GetCurrentSteps().FirstOrDefault().FlowStepId),
                "should be on last of loop");


            // Exit the loop
            FlowEngine.GetEngine(flowId2).Done(trackingData.GetCurrentSteps().FirstOrDefault().FlowTrackingId,
                trackingData.GetCurrentSteps().FirstOrDefault().StepTrackingId,
                new ResultData[] {new ResultData("Button", [new KeyValuePair<string, object>("data", "test")])});

            // The completion with "test" moves the flow out of the loop.
            FrameworkUnitTestAssertion.Assert(!loopStepIDs.Contains(trackingData.GetCurrentSteps().FirstOrDefault().FlowStepId),
                "should be on last step");

            //end the flow
            FlowEngine.GetEngine(flowId2).Done(trackingData.GetCurrentSteps().FirstOrDefault().FlowTrackingId,
                trackingData.GetCurrentSteps().FirstOrDefault().StepTrackingId,
                new ResultData[] { new ResultData("Button") });

            // The flow counts as finished only when Result is a CompletedResult. A null result
            // fails the check.
            FrameworkUnitTestAssertion.Assert(trackingData.Result != null && trackingData.Result is CompletedResult,
                "flow should be done");
        }

    }

}
