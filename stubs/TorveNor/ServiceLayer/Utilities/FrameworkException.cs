// Stand-in for the platform's type TorveNor.ServiceLayer.Utilities.FrameworkException.
using System;

namespace TorveNor.ServiceLayer.Utilities
{
    /// <summary>An error the platform raises in a service call.</summary>
    public class FrameworkException : Exception
    {
        public FrameworkException(string message)
            : base(message)
        {
        }

        public FrameworkException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
