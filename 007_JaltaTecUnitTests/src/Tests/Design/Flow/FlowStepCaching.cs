/*
 * A class of three flow step caching test entries (user based, global and timeouts). Each method
 * only calls FrameworkUnitTestAssertion.AssertTestMissing with the same argument, so no flow runs
 * and no caching is checked here.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.Design.Flow;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow.Service.Execution;
using TorveNor.Utilities;
using TorveNor.Design.Flow.Service;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;

namespace JaltaTec.UnitTests.Tests.Design.Flow
{
    public class FlowStepCaching : IUnitTest
    {
        public void UserBasedCaching()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("pat");
            
        }

        public void GlobalBasedCaching()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("pat");
        }

        public void CacheTimeouts()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("pat");
        }
    }
}
