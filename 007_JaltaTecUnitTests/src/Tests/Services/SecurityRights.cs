/*
 * Holds placeholder tests for login, session expiry, named sessions and the user context stack.
 * Each method only calls FrameworkUnitTestAssertion.AssertTestMissing, so none of them exercises a
 * service.
 */
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Tests.Utilities;

namespace JaltaTec.UnitTests.Tests.Services
{
    public class SecurityRights : IUnitTest
    {
        public void UserLogin()
        {
            FrameworkUnitTestAssertion.AssertTestMissing();
        }

        public void SessionExpiration()
        {
            FrameworkUnitTestAssertion.AssertTestMissing();
        }

        public void NamedSession()
        {
            FrameworkUnitTestAssertion.AssertTestMissing();
        }

        public void UserContextStack()
        {
            FrameworkUnitTestAssertion.AssertTestMissing();
        }
    }
}
