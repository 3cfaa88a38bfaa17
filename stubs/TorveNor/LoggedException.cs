// Stand-in for the platform's type TorveNor.LoggedException.
using System;

namespace TorveNor
{
    /// <summary>An error that has already been written to the log, passed on so that callers do not log it again.</summary>
    public class LoggedException : Exception
    {
        public LoggedException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
