/*
 * Registers two unit tests with the IUnitTest framework. Each one does nothing but report itself
 * as missing through AssertTestMissing, and both use the same one-letter message.
 */
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Tests.Services
{
    public class ApprovalChain : IUnitTest
    {
        public void ResolveApprovalChain()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("k");
        }

        public void RulesToSkipApprovalLevels()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("k");
        }

    }
}
