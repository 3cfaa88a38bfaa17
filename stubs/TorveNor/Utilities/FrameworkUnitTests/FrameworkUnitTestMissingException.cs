// Stand-in for the platform's type TorveNor.Utilities.FrameworkUnitTests.FrameworkUnitTestMissingException.
using System;

namespace TorveNor.Utilities.FrameworkUnitTests
{
    /// <summary>Thrown by AssertTestMissing: the test has not been written.</summary>
    public class FrameworkUnitTestMissingException : Exception
    {
        public FrameworkUnitTestMissingException(string message) : base(message)
        {
        }
    }
}
