// Stand-in for the platform's type DecisionsServiceHost.ServerConfigurationClient.
using System;

namespace DecisionsServiceHost
{
    /// <summary>The service host's server configuration: here only the keys that sign a user in by URL.</summary>
    public static class ServerConfigurationClient
    {
        /// <summary>A key that names the user for a sign-in by URL (the user name and the time, encrypted with the platform's key).</summary>
        public static string CreateSecuredUserContextKey(string userName)
        {
            return (string)new TorveNor.Data.ORMapper.EncryptedConverter().ToDatabase(userName + "|" + DateTime.UtcNow.Ticks, typeof(string));
        }
    }
}
