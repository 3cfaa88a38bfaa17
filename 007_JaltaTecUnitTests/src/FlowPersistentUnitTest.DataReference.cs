/*
 * Starts a flow, advances it step by step, and after each stage evicts the engine and reloads the
 * tracking data, checking that the flow variable "Data" is stored as an AbstractDataReference yet
 * still resolves to FileData when read. Each reload checks for a "FlowDataRead" token from the
 * unit-test controller and then clears it, so every stage's check sees only its own read. Each
 * reload also checks that a new object came back and compares it with the copy held before
 * eviction. The current-step count goes 1, 1, 2, 1 across the stages. After the last reload,
 * reading the variable "file" is expected to throw.
 */
namespace JaltaTec.UnitTests
{
    using TorveNor.Design.Flow;
    using TorveNor.Utilities.FrameworkUnitTests;
    using System;
    using System.Linq;
    using Decisions.ExcelUtility;
    using Decisions.Tasks;
    using TorveNor.Data.DataTypes;
    using TorveNor.Design.Flow.Mapping;
    using TorveNor.Design.Flow.Service.Tracking;
    using TorveNor.ServiceLayer;
    using TorveNor.ServiceLayer.Actions.ResourceActions.File;
    using TorveNor.ServiceLayer.Actions.ResourceActions.File.Presentation;
    using TorveNor.ServiceLayer.Actions.ResourceActions.Folder;
    using TorveNor.ServiceLayer.Actions.ResourceActions.Folder.Presentation;
    using TorveNor.ServiceLayer.Actions.SubscriptionActions;
    using TorveNor.ServiceLayer.Actions.SubscriptionActions.Presentation;
    using TorveNor.Utilities.Data;
    using TorveNor.Utilities.Extensions;
    using TorveNor.ServiceLayer.Utilities;
	using Decisions.TestUtilities;

	[FrameworkUnitTestCategory("Flows (No Leasing)", "Flows")]
    public partial class FlowPersistentUnitTest : IUnitTest
    {
        /// <summary>
        /// The flow is reloaded five times. Each Done call advances it by one step, so the checks
        /// cover state saved at the start, after one reload, and after each of three step
        /// completions.
        /// </summary>
        public void DataReferenceTest()
        {
            // Both notification behaviors are turned on so the controller records tokens such as
            // "FlowDataRead", which every reload stage below asserts on.
            UnitTestController.AddBehavior(UnitTestBehavior.DataWritingNotification, UnitTestBehavior.DataReadingNotification);
            //First, we get the flow
            String flowName = "9fdb326c-ad4c-11e4-9e87-902b3460db21";
            // The flow is fetched by a fixed identifier; the step counts asserted later depend on
            // the layout of that particular flow.
            IFlow flow = FlowEngine.GetFlow(flowName);

            //Begin the flow
            String flowId = FlowEngine.Start(flow, new FlowStateData());

            //Test that the data that we have is a reference
            PrimaryFlowTrackingData trackingData = FlowEngine.GetTopFlowTrackingData(flowId);

            // GetValueWithoutPreprocessing returns the value as stored, which must be the
            // reference type, while GetValue on the next line must resolve that same entry to the
            // FileData it points to.
            FrameworkUnitTestAssertion.Assert(trackingData.LastFlowStateData.GetDataValues().FirstOrDefault(d => d.Key == "Data").GetValueWithoutPreprocessing() is AbstractDataReference, "should be data reference");
            FrameworkUnitTestAssertion.Assert(trackingData.LastFlowStateData.GetValue("Data") is FileData, "should be file data");

            //Now we test serializing this data

            PrimaryFlowTrackingData oldTrackData = trackingData;
            // Clearing the engine for this tracking id means the next GetTopFlowTrackingData must
            // produce a new object rather than the cached one, which the reference-inequality
            // assertion below confirms.
            FlowEngine.ClearEngine(trackingData.FlowTrackingID, true);

            trackingData = FlowEngine.GetTopFlowTrackingData(flowId);
            // The token shows the reload actually read flow data back; the tokens are cleared
            // right after so a leftover token cannot satisfy the next stage's check.
            FrameworkUnitTestAssertion.Assert(UnitTestController.HasToken("FlowDataRead"), "Data should be read in from db");
            UnitTestController.ClearTokens();
            FrameworkUnitTestAssertion.Assert(!Object.ReferenceEquals(trackingData, oldTrackData), "references should be different");
            // Compares the object held before eviction with the reloaded one, so persistence must
            // preserve the tracking state, not just the "Data" variable.
            CompareTrackingData(oldTrackData, trackingData);
            // After a reload the step-start data of the first current step is checked, not
            // LastFlowStateData, so the reference must survive in per-step snapshots too.
            FrameworkUnitTestAssertion.Assert(trackingData.GetCurrentSteps().FirstOrDefault().FlowDataAtStepStart.GetDataValues().FirstOrDefault(d => d.Key == "Data").GetValueWithoutPreprocessing() is AbstractDataReference, "should be data reference");
            FrameworkUnitTestAssertion.Assert(trackingData.GetCurrentSteps().FirstOrDefault().FlowDataAtStepStart.GetValue("Data") is FileData, "should be file data");
            
            //Now, continue to the step after and see what it looks like
            oldTrackData = trackingData;
            // A second eviction with no step completed checks that reloading an already reloaded
            // object gives the same result.
            FlowEngine.ClearEngine(trackingData.FlowTrackingID, true);

            trackingData = FlowEngine.GetTopFlowTrackingData(flowId);
            FrameworkUnitTestAssertion.Assert(UnitTestController.HasToken("FlowDataRead"), "Data should be read in from db");
            UnitTestController.ClearTokens();
            FrameworkUnitTestAssertion.Assert(!Object.ReferenceEquals(trackingData, oldTrackData), "references should be different");
            CompareTrackingData(oldTrackData, trackingData);

            // Done completes the last current step with result "Button". The assertions that
            // follow read the same trackingData instance, so they rely on the engine updating it
            // in place.
            FlowEngine.GetEngine(flowId).Done(trackingData.GetCurrentSteps().LastOrDefault().FlowTrackingId, trackingData.GetCurrentSteps().LastOrDefault().StepTrackingId, new ResultData("Button"));
            // The flow still has exactly one current step after this completion, so it has moved
            // on to a following single step.
            FrameworkUnitTestAssertion.Assert(trackingData.GetCurrentSteps().Length == 1, "should be 1 current steps");
            FrameworkUnitTestAssertion.Assert(trackingData.GetCurrentSteps().FirstOrDefault().FlowDataAtStepStart.GetDataValues().FirstOrDefault(d => d.Key == "Data").GetValueWithoutPreprocessing() is AbstractDataReference, "should be data reference");
            FrameworkUnitTestAssertion.Assert(trackingData.GetCurrentSteps().FirstOrDefault().FlowDataAtStepStart.GetValue("Data") is FileData, "should be file data");
            oldTrackData = trackingData;
            // Evicting straight after Done checks that the state reached by advancing is saved,
            // not only the state from the start.
            FlowEngine.ClearEngine(trackingData.FlowTrackingID, true);

            trackingData = FlowEngine.GetTopFlowTrackingData(flowId);
            FrameworkUnitTestAssertion.Assert(UnitTestController.HasToken("FlowDataRead"), "Data should be read in from db");
            UnitTestController.ClearTokens();
            FrameworkUnitTestAssertion.Assert(!Object.ReferenceEquals(trackingData, oldTrackData), "references should be different");
            CompareTrackingData(oldTrackData, trackingData);
            FrameworkUnitTestAssertion.Assert(trackingData.GetCurrentSteps().Length == 1, "should be 1 current steps");
            FrameworkUnitTestAssertion.Assert(trackingData.LastFlowStateData.GetDataValues().FirstOrDefault(d => d.Key == "Data").GetValueWithoutPreprocessing() is AbstractDataReference, "should be data reference");
            FrameworkUnitTestAssertion.Assert(trackingData.GetCurrentSteps().FirstOrDefault().FlowDataAtStepStart.GetDataValues().FirstOrDefault(d => d.Key == "Data").GetValueWithoutPreprocessing() is AbstractDataReference, "should be data reference");
            FrameworkUnitTestAssertion.Assert(trackingData.GetCurrentSteps().FirstOrDefault().FlowDataAtStepStart.GetValue("Data") is FileData, "should be file data");

            // This completion leads to two current steps, and child tracking data appears at index
            // 0.
            FlowEngine.GetEngine(flowId).Done(trackingData.GetCurrentSteps().LastOrDefault().FlowTrackingId, trackingData.GetCurrentSteps().LastOrDefault().StepTrackingId, new ResultData("Button"));
            FrameworkUnitTestAssertion.Assert(trackingData.GetCurrentSteps().Length == 2, "should be 2 current steps");
            // The reference check is repeated on the child's last state and on the last current
            // step's start data, so the reference must also carry into the child tracking data.
            FrameworkUnitTestAssertion.Assert(trackingData.ChildTrackingData[0].LastFlowStateData.GetDataValues().FirstOrDefault(d => d.Key == "Data").GetValueWithoutPreprocessing() is AbstractDataReference, "should be data reference");
            FrameworkUnitTestAssertion.Assert(trackingData.ChildTrackingData[0].LastFlowStateData.GetValue("Data") is FileData, "should be file data");
            FrameworkUnitTestAssertion.Assert(trackingData.GetCurrentSteps().LastOrDefault().FlowDataAtStepStart.GetDataValues().FirstOrDefault(d => d.Key == "Data").GetValueWithoutPreprocessing() is AbstractDataReference, "should be data reference");
            FrameworkUnitTestAssertion.Assert(trackingData.GetCurrentSteps().LastOrDefault().FlowDataAtStepStart.GetValue("Data") is FileData, "should be file data");
            oldTrackData = trackingData;
            // Evicting with two current steps checks that both the child tracking data and the
            // second step's snapshot reload intact.
            FlowEngine.ClearEngine(trackingData.FlowTrackingID, true);

            trackingData = FlowEngine.GetTopFlowTrackingData(flowId);
            FrameworkUnitTestAssertion.Assert(UnitTestController.HasToken("FlowDataRead"), "Data should be read in from db");
            UnitTestController.ClearTokens();
            FrameworkUnitTestAssertion.Assert(!Object.ReferenceEquals(trackingData, oldTrackData), "references should be different");
            CompareTrackingData(oldTrackData, trackingData);
            FrameworkUnitTestAssertion.Assert(trackingData.GetCurrentSteps().Length == 2, "should be 2 current steps");
            FrameworkUnitTestAssertion.Assert(trackingData.ChildTrackingData[0].LastFlowStateData.GetDataValues().FirstOrDefault(d => d.Key == "Data").GetValueWithoutPreprocessing() is AbstractDataReference, "should be data reference");
            FrameworkUnitTestAssertion.Assert(trackingData.ChildTrackingData[0].LastFlowStateData.GetValue("Data") is FileData, "should be file data");
            FrameworkUnitTestAssertion.Assert(trackingData.GetCurrentSteps().LastOrDefault().FlowDataAtStepStart.GetDataValues().FirstOrDefault(d => d.Key == "Data").GetValueWithoutPreprocessing() is AbstractDataReference, "should be data reference");
            FrameworkUnitTestAssertion.Assert(trackingData.GetCurrentSteps().LastOrDefault().FlowDataAtStepStart.GetValue("Data") is FileData, "should be file data");

            // Completing the last step brings the count back to one. The variable "file" is now
            // present and must also be held as a reference that resolves to FileData.
            FlowEngine.GetEngine(flowId).Done(trackingData.GetCurrentSteps().LastOrDefault().FlowTrackingId, trackingData.GetCurrentSteps().LastOrDefault().StepTrackingId, new ResultData("Button"));
            FrameworkUnitTestAssertion.Assert(trackingData.GetCurrentSteps().Length == 1, "should be 1 current steps");
            FrameworkUnitTestAssertion.Assert(trackingData.LastFlowStateData.GetDataValues().FirstOrDefault(d => d.Key == "Data").GetValueWithoutPreprocessing() is AbstractDataReference, "should be data reference");
            FrameworkUnitTestAssertion.Assert(trackingData.LastFlowStateData.GetValue("Data") is FileData, "should be file data");
            FrameworkUnitTestAssertion.Assert(trackingData.LastFlowStateData.GetDataValues().FirstOrDefault(d => d.Key == "file").GetValueWithoutPreprocessing() is AbstractDataReference, "should be data reference");
            FrameworkUnitTestAssertion.Assert(trackingData.LastFlowStateData.GetValue("file") is FileData, "should be file data");
            oldTrackData = trackingData;
            // Final eviction before checking what still resolves after reload.
            FlowEngine.ClearEngine(trackingData.FlowTrackingID, true);

            trackingData = FlowEngine.GetTopFlowTrackingData(flowId);
            FrameworkUnitTestAssertion.Assert(UnitTestController.HasToken("FlowDataRead"), "Data should be read in from db");
            UnitTestController.ClearTokens();
            FrameworkUnitTestAssertion.Assert(!Object.ReferenceEquals(trackingData, oldTrackData), "references should be different");
            CompareTrackingData(oldTrackData, trackingData);
            FrameworkUnitTestAssertion.Assert(trackingData.GetCurrentSteps().Length == 1, "should be 1 current steps");
            // "Data" is still stored as a reference after this reload; only "file" is expected to
            // fail to resolve below.
            FrameworkUnitTestAssertion.Assert(trackingData.LastFlowStateData.GetDataValues().FirstOrDefault(d => d.Key == "Data").GetValueWithoutPreprocessing() is AbstractDataReference, "should be data reference");
            try
            {
                // Reading "file" after the reload is expected to throw. If it returns normally,
                // AssertAlways on the next line reports the failure.
                trackingData.LastFlowStateData.GetValue("file");
                FrameworkUnitTestAssertion.AssertAlways("should have thrown exception");
            }
            catch (Exception ex)
            {
                // Any exception that is not a FrameworkAssertion counts as the expected outcome
                // and is swallowed. A FrameworkAssertion is rethrown so that an assertion failure
                // raised inside the try still fails the test.
                if (ex is FrameworkAssertion)
                {
                    throw;
                }
            }
        }
    }
}
