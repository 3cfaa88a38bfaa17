// Stand-in for the platform's type TorveNor.ServiceLayer.LogConstants.HOST_MANAGEMENT.
using System;

namespace TorveNor.ServiceLayer.LogConstants
{
    /// <summary>The log of the hosting server's management (category "Host Management").</summary>
    public static class HOST_MANAGEMENT
    {
        private static readonly Log log = new Log("Host Management");

        public static void Warn(string message, params object[] args)
        {
            log.Warn(message, args);
        }

        public static void Error(Exception exception, string message, params object[] args)
        {
            log.Error(exception, message, args);
        }
    }
}
