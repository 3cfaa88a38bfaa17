/*
 * Runs flows by id that use a method-rule step and checks that null passed to a non-nullable
 * argument either succeeds or fails with a BusinessRuleException, and that "Nothing" is handled
 * like null. The success-case tests only require ResultData to be non-null.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using System;
using TorveNor.Design.Flow.Service.Execution;
using TorveNor.ServiceLayer.Utilities;
using TorveNor;

namespace JaltaTec.UnitTests.Tests.Design.Flow.InvokeMethodTests
{
    [FrameworkUnitTestCategory("InvokeMethodSteps", "Flows")]
    public class InvokeMethodRuleStep : IUnitTest
    {
        public void DoNotThrowErrorIfNullForNotNullable()
        {
            var flowId = "69b80716-b1ef-11e9-9eb1-2016d8b5209f";

            var result = FlowExecutionService.Instance.RunSyncFlow(UserContextHolder.GetCurrent(), flowId);
            var data = result.ResultData;

            FrameworkUnitTestAssertion.AssertNotNull(data, "Wrong Flow Result"); ;
        }

        public void ThrowsErrorIfNullForNotNullable()
        {
            var flowId = "fc24f55a-afa4-11e9-9eb1-2016d8b5209f";
            try
            {
                var result = FlowExecutionService.Instance.RunSyncFlow(UserContextHolder.GetCurrent(), flowId);
                var data = result.ResultData;

                FrameworkUnitTestAssertion.AssertAlways("Flow Should Throw Error");
            }
            catch (Exception ex)
            {
                // The "as" cast yields null for any other exception type, so AssertNotNull fails
                // the test unless the flow raised a BusinessRuleException, and the return then
                // skips the final assertion.
                FrameworkUnitTestAssertion.AssertNotNull(ex as BusinessRuleException, "Wrong Flow error");
                return; //Everything good
            }
            // Reached only if the try block completes without any exception.
            FrameworkUnitTestAssertion.AssertAlways("Error not thrown");
        }

        public void NothingsIsTreatedAsEqualToNull()
        {
            var flowId = "6d22dcf3-b3af-11e9-9eb1-2016d8b5209f";

            var result = FlowExecutionService.Instance.RunSyncFlow(UserContextHolder.GetCurrent(), flowId);
            var data = result.ResultData;

            FrameworkUnitTestAssertion.AssertNotNull(data, "Wrong Flow Result");
        }
    }
}
