/*
 * Runs flows by id that use a plain invoke-method step, covering null for non-nullable and string
 * parameters and "Nothing" treated as null. Success cases check ResultData, and one of them reads
 * the first output as a bool. Failure cases require a BusinessRuleException, and any other
 * exception or a completed run fails the test.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using System;
using TorveNor.Design.Flow.Service.Execution;
using TorveNor.ServiceLayer.Utilities;
using TorveNor;
using TorveNor.ServiceLayer.Services.ContextData;

namespace JaltaTec.UnitTests.Tests.Design.Flow.InvokeMethodTests
{
    [FrameworkUnitTestCategory("InvokeMethodSteps", "Flows")]
    public class InvokeMethodStepTests : IUnitTest
    {   
        public void DoNotThrowErrorIfNullForNotNullable()
        {
            var flowId = "3a143c02-a956-11e9-9ead-2016d8b5209f";
            var result = FlowExecutionService.Instance.RunSyncFlow(UserContextHolder.GetCurrent(), flowId);
            var data = result.ResultData;
            
            // Unboxing OutputValue to bool throws if the first output is null or not a bool, and
            // indexing throws if ResultData is empty, so the test passes only when that first
            // output is false.
            if ((bool)data[0].OutputValue)
                FrameworkUnitTestAssertion.AssertAlways("Wrong Flow Result");
        }

        public void ThrowsErrorIfNullForNotNullable()
        {
            var flowId = "cd1f071e-a955-11e9-9ead-2016d8b5209f";
            try
            {
                var result = FlowExecutionService.Instance.RunSyncFlow(UserContextHolder.GetCurrent(), flowId);
                var data = result.ResultData;

                FrameworkUnitTestAssertion.AssertAlways("Flow Should Throw Error");
            }
            catch (Exception ex)
            {
                if (!(ex is BusinessRuleException))
                    FrameworkUnitTestAssertion.AssertAlways("Wrong Flow error");
                return; //Everything good
            }
            FrameworkUnitTestAssertion.AssertAlways("Error not thrown");
        }

        public void NothingsIsTreatedAsEqualToNull()
        {
            var flowId = "af91e22e-b3ae-11e9-9eb1-2016d8b5209f";

            var result = FlowExecutionService.Instance.RunSyncFlow(UserContextHolder.GetCurrent(), flowId);
            var data = result.ResultData;

            // Only the presence of result data is checked, not its values.
            FrameworkUnitTestAssertion.AssertNotNull(data, "Wrong Flow Result");
        }
        /// <summary>
        /// The string-parameter pair mirrors the non-nullable pair above: one flow must complete
        /// with result data, and the other must fail with a BusinessRuleException.
        /// </summary>
        public void DoNotThrowErrorIfNullForStringMethod()
        {
            var flowId = "9cde4565-26ff-11ea-819c-9eb6d0e0433d";
            var result = FlowExecutionService.Instance.RunSyncFlow(UserContextHolder.GetCurrent(), flowId);
            var data = result.ResultData;
            FrameworkUnitTestAssertion.AssertNotNull(data, "Wrong Flow Result");
        }
        public void ThrowErrorIfNullForStringMethod()
        {
            var flowId = "e6c20c8c-270e-11ea-819c-9eb6d0e0433d";
            try
            {
                var result = FlowExecutionService.Instance.RunSyncFlow(UserContextHolder.GetCurrent(), flowId);
                var data = result.ResultData;

                FrameworkUnitTestAssertion.AssertAlways("Flow Should Throw Error");
            }
            catch (Exception ex)
            {
                // Only BusinessRuleException is accepted, and returning here skips the "Error not
                // thrown" assertion below.
                if (!(ex is BusinessRuleException))
                    FrameworkUnitTestAssertion.AssertAlways("Wrong Flow error");
                return; //Everything good
            }
            FrameworkUnitTestAssertion.AssertAlways("Error not thrown");
        }
    }

}
