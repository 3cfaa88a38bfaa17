/*
 * Runs a stored flow whose steps include a for-each loop inside a sub-flow, and checks that its
 * tracking data survives being dropped from memory and read back from storage. The test moves the
 * flow forward with engine Done calls and backward with "GO_TO_PRIOR_STEP" form actions. After
 * each reload it checks three things: a read notification was raised, the reloaded object is a new
 * instance, and CompareTrackingData finds it matches the copy held in memory. The ids of steps
 * visited in the first pass are kept, so later checks can tell whether the flow is inside the
 * looped steps or beyond them.
 */
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.Service.Execution;
using TorveNor.Design.Form;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using System.Collections.Generic;
using System.Linq;

namespace JaltaTec.UnitTests
{
    public partial class FlowPersistentUnitTest : IUnitTest
    {

        public void ForEachInSubFlowInteratedReadIn()
        {
            // Both notifications are switched on so that a storage read leaves the "FlowDataRead"
            // token, which every reload check below asserts.
            UnitTestController.AddBehavior(UnitTestBehavior.DataWritingNotification, UnitTestBehavior.DataReadingNotification);
            //Just iterates the for loop 
            string flowToRunId = "82688af0-a4ea-11e4-bd05-902b3460db21";
            // The flow starts with an empty FlowStateData and is found afterwards only through the
            // returned tracking id.
            string flowTrackingId = FlowEngine.Start(FlowEngine.GetFlow(flowToRunId), new FlowStateData());

            var flowTrackingData = FlowEngine.GetTopFlowTrackingData(flowTrackingId);
            FrameworkUnitTestAssertion.Assert(flowTrackingData.GetCurrentSteps().Length == 2, "Should be two step -1");
            FrameworkUnitTestAssertion.Assert(flowTrackingData.GetAllQueuedSteps().Length == 0, "should be no queued steps");


            var comparisonRef = flowTrackingData;


            List<string> stepIds = new List<string>();

            //27 should complete the one for each and check 
            for (int i = 0; i < 27; i++)
            {
                // Every move acts on the last of the current steps, and its step id is recorded so
                // later assertions can test membership in this first pass.
                stepIds.Add(flowTrackingData.GetCurrentSteps().LastOrDefault().FlowStepId);
                // The result carries the loop counter as "data", so each pass submits a different
                // value that the reload comparison must keep.
                FlowEngine.GetEngine(flowTrackingId).Done(flowTrackingData.GetCurrentSteps().LastOrDefault().FlowTrackingId, flowTrackingData.GetCurrentSteps().LastOrDefault().StepTrackingId, new ResultData("Button", new KeyValuePair<string, object>("data", i.ToString())));
                // This is taken after Done but before the engine is cleared, so it holds the
                // in-memory state the stored copy must match.
                comparisonRef = flowTrackingData; //we set a reference to the data in memory to see if it will equal

                FlowEngine.ClearEngine(flowTrackingData.FlowTrackingID, true);
                flowTrackingData = FlowEngine.GetTopFlowTrackingData(flowTrackingId);

                FrameworkUnitTestAssertion.Assert(UnitTestController.HasToken("FlowDataRead"), "Data should be read in from db");
                // Tokens are cleared so the next HasToken check only sees a read caused by the
                // next reload.
                UnitTestController.ClearTokens();
                // Reference inequality shows a fresh object was built rather than the cached one
                // being returned.
                FrameworkUnitTestAssertion.Assert(flowTrackingData != comparisonRef, "references should be different");
                this.CompareTrackingData(comparisonRef, flowTrackingData);    
            }
            // A current step not recorded in the first pass shows the flow has left the looped
            // steps.
            FrameworkUnitTestAssertion.Assert(!stepIds.Contains(flowTrackingData.GetCurrentSteps().LastOrDefault().FlowStepId), "should be on last step");


            //we reset the whole thing, this would be the equivalent to hitting everything again
            for (int i = 0; i < 16; i++)
            {
                // No reload happens inside this loop, so every pass reads the current step from
                // the same in-memory object. Later passes only reach earlier steps if that object
                // reflects the previous move.
                FormService.Instance.ProcessForm(new SystemUserContext(), flowTrackingData.GetCurrentSteps().LastOrDefault().FlowTrackingId, flowTrackingData.GetCurrentSteps().LastOrDefault().StepTrackingId, "GO_TO_PRIOR_STEP");
               
            }

            comparisonRef = flowTrackingData; //we set a reference to the data in memory to see if it will equal

            FlowEngine.ClearEngine(flowTrackingData.FlowTrackingID, true);
            flowTrackingData = FlowEngine.GetTopFlowTrackingData(flowTrackingId);

            FrameworkUnitTestAssertion.Assert(UnitTestController.HasToken("FlowDataRead"), "Data should be read in from db");
            UnitTestController.ClearTokens();
            FrameworkUnitTestAssertion.Assert(flowTrackingData != comparisonRef, "references should be different");
            this.CompareTrackingData(comparisonRef, flowTrackingData);

            // After 16 steps back the flow should again be on a step recorded during the first
            // pass.
            FrameworkUnitTestAssertion.Assert(stepIds.Contains(flowTrackingData.GetCurrentSteps().LastOrDefault().FlowStepId), "should be on last of loop");
            // These 6 moves run without reloads in between, and the state is compared only once
            // afterwards. The next 6 reload after every move.
            for (int i = 0; i < 6; i++)
            {
                FlowEngine.GetEngine(flowTrackingId).Done(flowTrackingData.GetCurrentSteps().LastOrDefault().FlowTrackingId, flowTrackingData.GetCurrentSteps().LastOrDefault().StepTrackingId, new ResultData("Button", new KeyValuePair<string, object>("data", i.ToString())));

            }
            comparisonRef = flowTrackingData; //we set a reference to the data in memory to see if it will equal

            FlowEngine.ClearEngine(flowTrackingData.FlowTrackingID, true);
            flowTrackingData = FlowEngine.GetTopFlowTrackingData(flowTrackingId);

            FrameworkUnitTestAssertion.Assert(UnitTestController.HasToken("FlowDataRead"), "Data should be read in from db");
            UnitTestController.ClearTokens();
            FrameworkUnitTestAssertion.Assert(flowTrackingData != comparisonRef, "references should be different");
            this.CompareTrackingData(comparisonRef, flowTrackingData);


            FrameworkUnitTestAssertion.Assert(stepIds.Contains(flowTrackingData.GetCurrentSteps().LastOrDefault().FlowStepId), "should be on last of loop");
            for (int i = 0; i < 6; i++)
            {
                FlowEngine.GetEngine(flowTrackingId).Done(flowTrackingData.GetCurrentSteps().LastOrDefault().FlowTrackingId, flowTrackingData.GetCurrentSteps().LastOrDefault().StepTrackingId, new ResultData("Button", new KeyValuePair<string, object>("data", i.ToString())));
                comparisonRef = flowTrackingData; //we set a reference to the data in memory to see if it will equal

                FlowEngine.ClearEngine(flowTrackingData.FlowTrackingID, true);
                flowTrackingData = FlowEngine.GetTopFlowTrackingData(flowTrackingId);

                FrameworkUnitTestAssertion.Assert(UnitTestController.HasToken("FlowDataRead"), "Data should be read in from db");
                UnitTestController.ClearTokens();
                FrameworkUnitTestAssertion.Assert(flowTrackingData != comparisonRef, "references should be different");
                this.CompareTrackingData(comparisonRef, flowTrackingData);

            }
            FrameworkUnitTestAssertion.Assert(stepIds.Contains(flowTrackingData.GetCurrentSteps().LastOrDefault().FlowStepId), "should be on last of loop");

            //second set...Making sure we have the right amount!
            for (int i = 0; i < 12; i++)
            {
                FormService.Instance.ProcessForm(new SystemUserContext(), flowTrackingData.GetCurrentSteps().LastOrDefault().FlowTrackingId, flowTrackingData.GetCurrentSteps().LastOrDefault().StepTrackingId, "GO_TO_PRIOR_STEP");

            }
            comparisonRef = flowTrackingData; //we set a reference to the data in memory to see if it will equal

            FlowEngine.ClearEngine(flowTrackingData.FlowTrackingID, true);
            flowTrackingData = FlowEngine.GetTopFlowTrackingData(flowTrackingId);

            FrameworkUnitTestAssertion.Assert(UnitTestController.HasToken("FlowDataRead"), "Data should be read in from db");
            UnitTestController.ClearTokens();
            FrameworkUnitTestAssertion.Assert(flowTrackingData != comparisonRef, "references should be different");
            this.CompareTrackingData(comparisonRef, flowTrackingData);

            //sixteen
            for (int i = 0; i < 16; i++)
            {
                FlowEngine.GetEngine(flowTrackingId).Done(flowTrackingData.GetCurrentSteps().LastOrDefault().FlowTrackingId, flowTrackingData.GetCurrentSteps().LastOrDefault().StepTrackingId, new ResultData("Button", new KeyValuePair<string, object>("data", i.ToString())));
          
            }
            FrameworkUnitTestAssertion.Assert(!stepIds.Contains(flowTrackingData.GetCurrentSteps().LastOrDefault().FlowStepId), "should be on last step");

            comparisonRef = flowTrackingData;


            FlowEngine.ClearEngine(flowTrackingData.FlowTrackingID, true);
            flowTrackingData = FlowEngine.GetTopFlowTrackingData(flowTrackingId);

            FrameworkUnitTestAssertion.Assert(UnitTestController.HasToken("FlowDataRead"), "Data should be read in from db");
            UnitTestController.ClearTokens();
            FrameworkUnitTestAssertion.Assert(flowTrackingData != comparisonRef, "references should be different");
            this.CompareTrackingData(comparisonRef, flowTrackingData);

            // The last Done carries no data. Completion is then read from the object loaded just
            // before, without another reload.
            FlowEngine.GetEngine(flowTrackingId).Done(flowTrackingData.GetCurrentSteps().LastOrDefault().FlowTrackingId, flowTrackingData.GetCurrentSteps().LastOrDefault().StepTrackingId, new ResultData("Button"));

            //done
            FrameworkUnitTestAssertion.Assert(flowTrackingData.Result != null && flowTrackingData.Result is CompletedResult, "flow should be done");

        }
    }
}
