/*
 * Declares three test cases for extension-data handling whose bodies each consist only of a single
 * FrameworkUnitTestAssertion.AssertTestMissing call.
 */
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Tests.Services
{
    public class ExtensionDataTest : IUnitTest
    {
        public void WrongTypeAddedToClass()
        {
            FrameworkUnitTestAssertion.AssertTestMissing();
        }

        public void ExtensionChangedButMainObjectNotChanged()
        {
            FrameworkUnitTestAssertion.AssertTestMissing();
        }

        public void BrokenExtensionObjectCausesNeitherToBeSaved()
        {
            FrameworkUnitTestAssertion.AssertTestMissing();
        }
    }
}
