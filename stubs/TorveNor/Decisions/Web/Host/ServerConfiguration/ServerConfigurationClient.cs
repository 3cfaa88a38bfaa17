// Stand-in for the platform's type Decisions.Web.Host.ServerConfiguration.ServerConfigurationClient.
using TorveNor;

namespace Decisions.Web.Host.ServerConfiguration
{
    /// <summary>
    /// The web host's server configuration. The stand-in serves one instance: the one its
    /// services' base address names (ServiceClientFactory.BaseUrl); it has no instance users.
    /// </summary>
    public static class ServerConfigurationClient
    {
        public static ServerConfiguration GetServerConfiguration()
        {
            return new ServerConfiguration { DefaultInstanceName = ServiceClientFactory.InstanceName, IsMultiInstances = false };
        }

        public static bool CheckAccountIsInstanceUser(string emailAddress)
        {
            return false;
        }

        public static string[] GetRunningUserInstances(string emailAddress)
        {
            return new string[0];
        }
    }
}
