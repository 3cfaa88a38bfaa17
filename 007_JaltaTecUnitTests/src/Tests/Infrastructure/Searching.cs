/*
 * Declares four search test cases, each flagged TestFlags.Incomplete, whose bodies only call
 * FrameworkUnitTestAssertion.AssertTestMissing, so no search behavior is exercised.
 */
using JaltaTec.UnitTests.Tests.Infrastructure.SampleEntities;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Searching;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;

namespace JaltaTec.UnitTests.Tests.Infrastructure
{
    [TestFixture]
    public class Searching : IUnitTest
    {
        /// <summary>
        /// Each case passes TestFlags.Incomplete through NUnit's TestCase attribute, although none
        /// of the test methods declares a parameter to receive it.
        /// </summary>
        [TestCase(TestFlags.Incomplete)]
        public void SearchHandler()
        {
            FrameworkUnitTestAssertion.AssertTestMissing();
        }
        [TestCase(TestFlags.Incomplete)]
        public void RemoveDefaultHandler()
        {
            FrameworkUnitTestAssertion.AssertTestMissing();
        }

        [TestCase(TestFlags.Incomplete)]
        public void SearchEntityByName()
        {
            FrameworkUnitTestAssertion.AssertTestMissing();
        }
        [TestCase(TestFlags.Incomplete)]
        public void SearchEntityByDescription()
        {
            FrameworkUnitTestAssertion.AssertTestMissing();
        }
    }
}
