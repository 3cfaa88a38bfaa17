// Stand-in for the platform's type TorveNor.Utilities.FrameworkUnitTests.FrameworkSeleniumTestException.
using System;

namespace TorveNor.Utilities.FrameworkUnitTests
{
    /// <summary>A web test's failure in one browser.</summary>
    public class FrameworkSeleniumTestException : Exception
    {
        public FrameworkSeleniumTestException(string message, Exception innerException, string browserName) : base(message, innerException)
        {
            BrowserName = browserName;
        }

        public string BrowserName { get; private set; }
    }
}
