// Stand-in for the platform's type TorveNor.Utilities.FrameworkUnitTests.FrameworkAssertion.
using System;

namespace TorveNor.Utilities.FrameworkUnitTests
{
    /// <summary>A failed check of a unit test.</summary>
    public class FrameworkAssertion : Exception
    {
        public FrameworkAssertion(string message) : base(message)
        {
        }

        public FrameworkAssertion(string message, params object[] args) : base(args != null && args.Length > 0 ? string.Format(message, args) : message)
        {
        }
    }
}
