// Stand-in for the platform's type TorveNor.Utilities.FrameworkUnitTests.FrameworkTestMissing.

namespace TorveNor.Utilities.FrameworkUnitTests
{
    /// <summary>Thrown by a test that is not run here (not written, or to be run by hand); the runner records it as inconclusive.</summary>
    public class FrameworkTestMissing : FrameworkUnitTestMissingException
    {
        public FrameworkTestMissing(string message) : base(message)
        {
        }
    }
}
