/*
 * Runs flows by id that contain an internal service-method step and checks null handling,
 * "Nothing" handling and the kinds of error raised by account-creation and file-upload steps. Each
 * test calls RunSyncFlow on the current user context. Several tests wrap that call in try/catch
 * and decide pass or fail from the exception type, with a trailing assertion that fails when no
 * exception escapes.
 */
using System;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer;
using TorveNor.Design.Flow.Service.Execution;

namespace JaltaTec.UnitTests.Tests.Design.Flow.InvokeMethodTests
{
    [FrameworkUnitTestCategory("InvokeMethodSteps", "Flows")]
    public class InvokeInternalServiceMethodStep : IUnitTest
    {
        public void ThrowsErrorIfNullForNotNullable()
        {
            var flowId = "35777f8c-a962-11e9-9ead-2016d8b5209f";
            try
            {                
                // An error raised by the flow's step is expected to propagate out of this call
                // into the catch below.
                var result = FlowExecutionService.Instance.RunSyncFlow(UserContextHolder.GetCurrent(), flowId);
                var data = result.ResultData;

                FrameworkUnitTestAssertion.AssertAlways("Flow Should Throw Error");

            }
            catch (Exception ex)
            {
                // Any exception other than BusinessRuleException fails the test, and in either
                // case the return stops the method before the final "Error not thrown" assertion.
                if (!(ex is BusinessRuleException)) FrameworkUnitTestAssertion.AssertAlways("Wrong Flow error");
                return; //Everything good
            }
            FrameworkUnitTestAssertion.AssertAlways("Error not thrown");
        }

        public void DoNotThrowErrorIfNullForNotNullable()
        {
            var flowId = "277b4c45-afa1-11e9-9eb1-2016d8b5209f";
            try
            {
                var result = FlowExecutionService.Instance.RunSyncFlow(UserContextHolder.GetCurrent(), flowId);
                var data = result.ResultData;

            }
            catch (Exception ex)
            {
                if (ex is BusinessRuleException) FrameworkUnitTestAssertion.AssertAlways("Wrong Flow error");
                return; //Everything good
            }
            FrameworkUnitTestAssertion.AssertAlways("Error not thrown");
        }

        public void NothingsIsTreatedAsEqualToNull()
        {
            var flowId = "92637445-b3af-11e9-9eb1-2016d8b5209f";

            var result = FlowExecutionService.Instance.RunSyncFlow(UserContextHolder.GetCurrent(), flowId);
            var data = result.ResultData;
            // ResultData only needs to be non-null, and its contents are not inspected.
            FrameworkUnitTestAssertion.AssertNotNull(data, "Wrong Flow Result");
        }

        /// <summary>
        /// Passes when the flow throws any exception other than LoggedException. A LoggedException
        /// fails the test, and a run that completes falls through to the final assertion.
        /// </summary>
        public void CreateAccountInternalMethodStepError()
        {
            var flowId = "bfa1aa08-271f-11ea-819c-9eb6d0e0433d";
            try
            {
                var result = FlowExecutionService.Instance.RunSyncFlow(UserContextHolder.GetCurrent(), flowId);
                var data = result.ResultData;
            }
            catch (Exception ex)
            {
                if (ex is LoggedException) FrameworkUnitTestAssertion.AssertAlways("Wrong Flow error");
                return;
            }
            FrameworkUnitTestAssertion.AssertAlways("Error not thrown");
        }

        /// <summary>
        /// Same pattern as the account-creation test, but here ArgumentNullException is the
        /// excluded type, so the test expects some other exception from the file-upload step.
        /// </summary>
        public void FileUploadInternalMethodStepError()
        {
            var flowId = "61db8357-2724-11ea-819c-9eb6d0e0433d";
            try
            {
                var result = FlowExecutionService.Instance.RunSyncFlow(UserContextHolder.GetCurrent(), flowId);
                var data = result.ResultData;
            }
            catch (Exception ex)
            {
                if (ex is ArgumentNullException) FrameworkUnitTestAssertion.AssertAlways("Wrong Flow error");
                return;
            }
            FrameworkUnitTestAssertion.AssertAlways("Error not thrown");
        }

    }
}
