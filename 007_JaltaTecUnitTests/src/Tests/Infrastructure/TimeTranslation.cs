/*
 * Declares two time-translation test cases, for conversion to UTC and to local time. Both are
 * flagged TestFlags.Incomplete, and each body only calls
 * FrameworkUnitTestAssertion.AssertTestMissing.
 */
using JaltaTec.UnitTests.Tests.Data.LogicalStructure;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using TorveNor.Data.ORMapper;

namespace JaltaTec.UnitTests.Tests.Infrastructure
{
    [TestFixture]
    public class TimeTranslation : IUnitTest
    {
        [TestCase(TestFlags.Incomplete)]
        public void ToUTC()
        {
            FrameworkUnitTestAssertion.AssertTestMissing();
        }

        [TestCase(TestFlags.Incomplete)]
        public void ToLocal()
        {
            FrameworkUnitTestAssertion.AssertTestMissing();
        }
    }
}
