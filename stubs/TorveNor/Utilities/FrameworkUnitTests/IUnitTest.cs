// Stand-in for the platform's type TorveNor.Utilities.FrameworkUnitTests.IUnitTest.

namespace TorveNor.Utilities.FrameworkUnitTests
{
    /// <summary>
    /// Marks a class of the platform's own unit tests: the platform's test runner makes one and
    /// runs each of its public methods as a test.
    /// </summary>
    public interface IUnitTest
    {
    }
}
