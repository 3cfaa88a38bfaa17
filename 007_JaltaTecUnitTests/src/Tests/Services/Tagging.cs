/*
 * Holds placeholder tests for adding tags, removing tags and tag restrictions. Each method only
 * calls FrameworkUnitTestAssertion.AssertTestMissing and tests no tagging behavior.
 */
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Tagging;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Tests.Utilities;

namespace JaltaTec.UnitTests.Tests.Services
{
    public class Tagging : IUnitTest
    {
        public void AddTagToObject()
        {
            FrameworkUnitTestAssertion.AssertTestMissing();
        }

        public void RemoveTagFromObject()
        {
            FrameworkUnitTestAssertion.AssertTestMissing();
        }

        public void TagRestrictionTest()
        {
            FrameworkUnitTestAssertion.AssertTestMissing();
        }
    }
}
