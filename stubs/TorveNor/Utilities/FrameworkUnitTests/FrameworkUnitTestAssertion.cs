// Stand-in for the platform's type TorveNor.Utilities.FrameworkUnitTests.FrameworkUnitTestAssertion.
using System;

namespace TorveNor.Utilities.FrameworkUnitTests
{
    /// <summary>The checks of the platform's unit tests: a check that fails throws, with its message.</summary>
    public static class FrameworkUnitTestAssertion
    {
        public static void Assert(bool condition, string message)
        {
            if (!condition)
            {
                AssertAlways(message);
            }
        }

        public static void AssertNotNull(object value, string message)
        {
            Assert(value != null, message);
        }

        /// <summary>Fails the test.</summary>
        public static void AssertAlways(string message)
        {
            throw new Exception("Assertion failed: " + message);
        }
    }
}
