// Stand-in for the platform's type TorveNor.Utilities.FrameworkUnitTests.FrameworkSeleniumMultipleException.
using System;
using System.Linq;

namespace TorveNor.Utilities.FrameworkUnitTests
{
    /// <summary>A web test's failures in the browsers it ran in.</summary>
    public class FrameworkSeleniumMultipleException : AggregateException
    {
        public FrameworkSeleniumMultipleException(string message, FrameworkSeleniumTestException[] innerExceptions)
            : base(message + ": " + string.Join("; ", innerExceptions.Select(e => e.BrowserName + ": " + e.Message)), innerExceptions)
        {
        }

        /// <summary>The browsers the test ran in.</summary>
        public string[] BrowserNames { get; set; }
    }
}
