/*
 * Runs stored flows end to end, each addressed by a fixed flow ID. Every test starts its flow with
 * an empty FlowStateData, false as the third argument and a new GUID string, then passes only if
 * the returned tracking data carries a CompletedResult. What each flow covers is defined in the
 * flow's own steps.
 */
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.Service.Execution;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using System;
using System.Data.SqlTypes;

namespace JaltaTec.UnitTests.Tests.Design.DataStructure
{
    public class DataStructureStepsTests : IUnitTest
    {
        public void TestSimpleDataStructuresFlow()
        {
            // A new GUID string is passed on each run, so no two starts share that value.
            PrimaryFlowTrackingData result = FlowEngine.Start(FlowEngine.GetFlow("a40f28c4-c72b-11e4-b4fe-e169611cacdc"), new FlowStateData(), false, Guid.NewGuid().ToString());
            // Any Result that is not a CompletedResult fails the test, and so does a null Result,
            // because the is check is false for null.
            FrameworkUnitTestAssertion.Assert(result.Result is CompletedResult, "should be completed");
        }

        public void TestDefinedDataStructuresFlow()
        {
            PrimaryFlowTrackingData result = FlowEngine.Start(FlowEngine.GetFlow("ae52fa6f-c733-11e4-b4fe-e169611cacdc"), new FlowStateData(), false, Guid.NewGuid().ToString());
            FrameworkUnitTestAssertion.Assert(result.Result is CompletedResult, "should be completed");
        }

        public void TestFolderEntitiesStructuresStepsFlow()
        {
            PrimaryFlowTrackingData result = FlowEngine.Start(FlowEngine.GetFlow("27696e2d-c735-11e4-b4fe-e169611cacdc"), new FlowStateData(), false, Guid.NewGuid().ToString());
            FrameworkUnitTestAssertion.Assert(result.Result is CompletedResult, "should be completed");
        }

        public void TestExtensionEntitiesStructuresStepsFlow()
        {
            PrimaryFlowTrackingData result = FlowEngine.Start(FlowEngine.GetFlow("b497ed52-d48f-11e4-ac25-b029439429e4"), new FlowStateData(), false, Guid.NewGuid().ToString());
            FrameworkUnitTestAssertion.Assert(result.Result is CompletedResult, "should be completed");
        }
    }
}
