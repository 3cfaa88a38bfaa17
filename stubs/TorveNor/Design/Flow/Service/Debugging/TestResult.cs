// Stand-in for the platform's type TorveNor.Design.Flow.Service.Debugging.TestResult.
namespace TorveNor.Design.Flow.Service.Debugging
{
    /// <summary>The outcome of one test.</summary>
    public enum TestResult
    {
        Pass,
        Fail,
        Inconclusive
    }
}
