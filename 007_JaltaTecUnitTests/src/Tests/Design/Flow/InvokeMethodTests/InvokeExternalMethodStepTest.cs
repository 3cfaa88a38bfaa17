/*
 * Runs stored flows by id through FlowExecutionService on the current user's context and checks
 * how an external-method step handles null for a non-nullable parameter and treats "Nothing" like
 * null. Each test either requires a non-null ResultData or requires the run to fail with a
 * BusinessRuleException, and the tests share no state, so they can run in any order.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using System;
using TorveNor.Design.Flow.Service.Execution;
using TorveNor.ServiceLayer.Utilities;
using TorveNor;

namespace JaltaTec.UnitTests.Tests.Design.Flow.InvokeMethodTests
{
    [FrameworkUnitTestCategory("InvokeMethodSteps", "Flows")]
    public class InvokeExternalMethodStepTest : IUnitTest
    {
        public void DoNotThrowErrorIfNullForNotNullable()
        {
            var flowId = "6685550c-b396-11e9-9eb1-2016d8b5209f";

            var result = FlowExecutionService.Instance.RunSyncFlow(UserContextHolder.GetCurrent(), flowId);
            var data = result.ResultData;

            FrameworkUnitTestAssertion.AssertNotNull(data, "Wrong Flow Result");
        }

        public void ThrowsErrorIfNullForNotNullable()
        {
            var flowId = "7786d845-b38f-11e9-9eb1-2016d8b5209f";
            try
            {
                var result = FlowExecutionService.Instance.RunSyncFlow(UserContextHolder.GetCurrent(), flowId);
                var data = result.ResultData;

                FrameworkUnitTestAssertion.AssertAlways("Flow Should Throw Error");
            }
            catch (Exception ex)
            {
                // Only a BusinessRuleException counts as the expected failure, and the return then
                // skips the final assertion, which runs only when the try block finishes without
                // throwing.
                if (!(ex is BusinessRuleException))
                    FrameworkUnitTestAssertion.AssertAlways("Wrong Flow error");
                return; //Everything good
            }
            FrameworkUnitTestAssertion.AssertAlways("Error not thrown");
        }

        public void NothingsIsTreatedAsEqualToNull()
        {
            var flowId = "cb523ed9-b3af-11e9-9eb1-2016d8b5209f";
            var result = FlowExecutionService.Instance.RunSyncFlow(UserContextHolder.GetCurrent(), flowId);
            var data = result.ResultData;

            FrameworkUnitTestAssertion.AssertNotNull(data, "Wrong Flow Result");
        }
    }
}
