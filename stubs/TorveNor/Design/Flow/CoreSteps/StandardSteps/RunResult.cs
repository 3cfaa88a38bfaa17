// Stand-in for the platform's type TorveNor.Design.Flow.CoreSteps.StandardSteps.RunResult.
namespace TorveNor.Design.Flow.CoreSteps.StandardSteps
{
    /// <summary>Where a piece of work stands: ended well, ended in error, not yet, or parked.</summary>
    public enum RunResult
    {
        Success,
        Failure,
        Waiting,
        Suspended
    }
}
