/*
 * Assertion helpers that the flow tests call with a stored flow id. AssertFlowIsValid opens the
 * flow in an edit session and fails if the validation service reports any issue. AssertFlowResult
 * runs the flow synchronously with the given inputs and checks each expected output by name
 * against the completed result, using the private AssertResult. Both helpers read the current user
 * context from UserContextHolder, so callers must run where that context is set.
 */
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Service;
using TorveNor.Design.Flow.Service.Execution;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using System;
using System.Linq;

namespace JaltaTec.UnitTests.Tests.Design.Flow
{
    static class FlowTestUtility
    {
        internal static void AssertFlowIsValid(string flowId)
        {
            var editSession = FlowEditService.Instance.OpenFlowForEditing(UserContextHolder.GetCurrent(), flowId);
            // Validation works on the edit session, so the session id from OpenFlowForEditing is
            // passed, not the flow id.
            var issues = FlowEditService.Instance.GetValidationIssues(UserContextHolder.GetCurrent(), editSession.FlowSessionId);
            FrameworkUnitTestAssertion.AssertIsEmpty(issues, "There are {0} validation issues", issues.Length);
        }

        internal static void AssertFlowResult(string flowId, DataPair[] inputData, DataPair[] expectedResult, string wrongResultMessage = null)
        {
            FlowCompletedInstruction flowResult = FlowExecutionService.Instance.RunSyncFlowWithData(UserContextHolder.GetCurrent(), flowId, inputData);

            // Only names listed in expectedResult are checked, so extra flow outputs are ignored
            // and an empty expected array passes.
            foreach (DataPair expectedOutput in expectedResult) {
                AssertResult(flowResult.ResultData, expectedOutput, wrongResultMessage);
            }
        }

        private static void AssertResult(DataPair[] flowResultData, DataPair expectedResult, string wrongResultMessage = null)
        {

            DataPair result = flowResultData.FirstOrDefault(dp => dp.Name == expectedResult.Name);
            FrameworkUnitTestAssertion.AssertNotNull(result, "Flow has no result with name {0}", expectedResult.Name);

            bool equal = false;
            Array expectedArray = expectedResult.OutputValue as Array;
            Array actualArray;
            // Arrays are compared by content only when both sides are arrays, so a new string[] {
            // "a", "b" } matches an equal array with a different reference; if just one side is an
            // array, the Object.Equals branch runs.
            if (expectedArray != null && (actualArray = result.OutputValue as Array) != null) {
                equal = ArrayUtilities.AreArraysEqual(expectedArray, actualArray, true);
            } else {
                equal = Object.Equals(expectedResult.OutputValue, result.OutputValue);
            }
            FrameworkUnitTestAssertion.Assert(equal, wrongResultMessage ?? $"Output {expectedResult.Name} has a value - {result.OutputValue}, but expected value is {expectedResult.OutputValue}");
        }
    }
}
