// Stand-in for the platform's type TorveNor.LogVerbosity.
namespace TorveNor
{
    /// <summary>How much a log entry tells; 058's task-type client passes none (a null LogVerbosity?) as the entry's source.</summary>
    public enum LogVerbosity
    {
    }
}
