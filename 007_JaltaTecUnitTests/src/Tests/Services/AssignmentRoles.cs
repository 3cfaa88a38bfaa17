/*
 * Declares three assignment-role tests. Each only calls
 * FrameworkUnitTestAssertion.AssertTestMissing with the same message, so none of them exercises
 * any role behavior.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.ServiceLayer.Utilities;
using TorveNor;

namespace JaltaTec.UnitTests.Tests.Services
{
    public class AssignmentRoles : IUnitTest
    {
        public void GlobalAssignmentRoleTest()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("k");
        }

        public void AssignToForm()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("k");
        }

        public void FolderBasedRoleTest()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("k");
        }
    }
}
