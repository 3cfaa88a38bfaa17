// Stand-in for the platform's type TorveNor.Utilities.IPVerifier.
using System.Net;

namespace TorveNor.Utilities
{
    public static class IPVerifier
    {
        /// <summary>Whether the address is this machine's loopback address (127.0.0.0/8, ::1, "localhost").</summary>
        public static bool IPIsLocalHost(string ipAddress)
        {
            IPAddress address;
            if (string.Equals(ipAddress, "localhost", System.StringComparison.OrdinalIgnoreCase))
                return true;
            return IPAddress.TryParse(ipAddress, out address) && IPAddress.IsLoopback(address);
        }
    }
}
