// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Assignments.BadAssignment.

namespace TorveNor.ServiceLayer.Services.Assignments
{
    /// <summary>What an assignment does with an id that names no account or group: stop with an error, go on with a warning in the log, or go on silently.</summary>
    public enum BadAssignment
    {
        Error,
        StopExecution,
        Warn,
        IgnoreWithWarning,
        Ignore
    }
}
