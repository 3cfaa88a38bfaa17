// Stand-in for the platform's type TorveNor.Utilities.FrameworkUnitTests.FrameworkUnitTestType.
namespace TorveNor.Utilities.FrameworkUnitTests
{
    /// <summary>What kind of test a result is of.</summary>
    public enum FrameworkUnitTestType
    {
        Unknown,
        Native,
        NUnit,
        WebJS
    }
}
