/*
 * Groups five ORM failure test methods in a class that implements IUnitTest. Each method body
 * makes the same single call, FrameworkUnitTestAssertion.AssertTestMissing with the argument
 * "tester", and none of them reads or shares state.
 */
using TorveNor.Utilities.FrameworkUnitTests;
namespace JaltaTec.UnitTests.Tests.Data.ORM
{
    /// <summary>
    /// Each test method is public, takes no parameters, returns void and has a name ending in Test.
    /// </summary>
    public class ORMFailureTests : IUnitTest
    {
        public void MissingORMEntityAttributeTest()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("tester");
        }

        public void MissingORMPrimaryKeyAttributeTest()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("tester");
        }

        public void NotORMTypeTest()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("tester");
        }

        public void InvalidFieldTypeTest()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("tester");
        }

        public void InvalidRelatedEntityTest()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("tester");
        }
    }
}
