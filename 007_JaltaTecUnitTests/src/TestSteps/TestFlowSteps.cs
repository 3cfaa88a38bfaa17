/*
 * Exposes the unit test controller's token store, context binding and test runner as flow steps
 * under "Unit Testing", so a flow under test can record tokens that the test then reads.
 * StartButDoNotStop adds a STARTED token when it starts and a COMPLETED token when its
 * asynchronous completion is reported, so a test can tell the two phases apart.
 */
using System;
using TorveNor.Design.Flow;
using TorveNor.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.TestSteps
{
    [AutoRegisterMethodsOnClass(true, "Unit Testing")]
    public class TestFlowSteps
    {
        /// <summary>
        /// Returns null outside a test context unless the flag asks for an exception instead.
        /// </summary>
        public string GetCurrentTestContextId(bool throwExceptionIfNotInContext = false)
        {
            if (UnitTestController.Context == null)
            {
                if (throwExceptionIfNotInContext)
                {
                    throw new Exception("Not Testing");
                }
                else
                {
                    return null;
                }
            }
            return UnitTestController.Context.Id;
        }

        /// <summary>
        /// Skips null or empty ids, so the null that GetCurrentTestContextId returns outside a test
        /// can be passed straight through without failing.
        /// </summary>
        public void AddTokenForContext(string unitTestContext, string token, string value)
        {
            if (!string.IsNullOrEmpty(unitTestContext))
                UnitTestController.AddToken(unitTestContext, token, value);
        }

        /// <summary>
        /// Throws for an unknown id; otherwise it makes that context the controller's current one.
        /// </summary>
        public void AttachContextToThread(string unitTestContext)
        {
            var testContext = UnitTestController.GetContextById(unitTestContext);
            if (testContext == null)
                throw new Exception("Test context does not exist");
            UnitTestController.SetTestContext(testContext);
        }
        public void AddToken(string token, string value)
        {
            UnitTestController.AddToken(token, value);
        }

        public void AddTokenToContext(string contextId, string token, string value)
        {
            UnitTestController.AddToken(contextId, token, value);
        }
        public void ClearTokens()
        {
            UnitTestController.ClearTokens();
        }
        public bool HasToken(string token)
        {
            return UnitTestController.HasToken(token);
        }
        public string GetTokenValue(string token)
        {
            return UnitTestController.GetTokenValue(token);
        }

        /// <summary>
        /// Polls every 10 ms until the token exists or the deadline passes. A timeout returns
        /// quietly, so callers must check HasToken afterward. With the default of 10, it gives up
        /// about 10 seconds after the call.
        /// </summary>
        public void PauseWhileWaitingForToken(string token, int maxWaitTimeSeconds = 10)
        {
            DateTime expireDate = DateTime.Now.AddSeconds(maxWaitTimeSeconds);
            while (!UnitTestController.HasToken(token))
            {
                System.Threading.Thread.Sleep(10);
                if (DateTime.Now > expireDate)
                    break;
            }
        }

        public FrameworkUnitTestResult[] RunUnitTestByClassName(string className)
        {
            Type testClass = TypeUtilities.FindTypeByFullName(className, true);
            if (testClass == null)
                throw new Exception("Could not find type " + className);

            // IUnitTest types go through the native runner, and any other type is run as an NUnit
            // test.
            if (typeof(IUnitTest).IsAssignableFrom(testClass))
            {
                return UnitTestController.RunNativeUnitTestReportingStatus(testClass, false);
            }
            else
            {
                return UnitTestController.RunNUnitTest(testClass);
            }
        }     
    }



    [AutoRegisterStep("Start But Do Not Stop", "Unit Testing")]
    public class StartButDoNotStop : IAsyncStep, TorveNor.Design.Flow.Interface.IAsyncStepComplete
    {

        public TorveNor.Design.Flow.Mapping.OutcomeScenarioData[] OutcomeScenarios { get { return new[] { new TorveNor.Design.Flow.Mapping.OutcomeScenarioData
            ("done") }; } }

        public void Start(StepStartData data)
        {
            UnitTestController.AddToken("STARTED", "STARTED");
        }

        public void OnComplete(RunningStepData runningStepData, params ResultData[] resultData)
        {
            UnitTestController.AddToken("COMPLETED", "COMPLETED");
        }
    }
}
