// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ServerManagement.AccountsSynchronizationProxies.
using System;
using System.ServiceModel;

namespace TorveNor.ServiceLayer.Services.ServerManagement
{
    /// <summary>
    /// Reaches the account synchronization service of an instance, at
    /// http://&lt;server&gt;/decisions/&lt;instance&gt;/AccountsSynchronization. A server is named by
    /// its address (host:port); this machine ("localhost") is the address in the setting
    /// TORVENOR_SYNC_ADDRESS (an environment variable), else 127.0.0.1:8090.
    /// </summary>
    public static class AccountsSynchronizationProxies
    {
        public const string AddressSetting = "TORVENOR_SYNC_ADDRESS";

        public static string GetAccountSynchronizationUrl(string appDomainName, string server)
        {
            return GetUrl(appDomainName, server, "AccountsSynchronization");
        }

        /// <summary>Sends account changes to an instance on the server it is assigned to.</summary>
        public static void SyncUserInstance(ServerInstance serverInstance, AccountSync[] accounts)
        {
            string url = GetAccountSynchronizationUrl(serverInstance.Instance.InstanceName, serverInstance.ServerName);
            ChannelFactory<IUserInstanceAccounts> factory = new ChannelFactory<IUserInstanceAccounts>(new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue }, new EndpointAddress(url));
            try
            {
                IUserInstanceAccounts channel = factory.CreateChannel();
                channel.Sync(accounts);
                ((ICommunicationObject)channel).Close();
            }
            finally
            {
                factory.Abort();
            }
        }

        internal static string GetUrl(string appDomainName, string server, string service)
        {
            string address = server;
            if (string.IsNullOrEmpty(address) || string.Equals(address, "localhost", StringComparison.OrdinalIgnoreCase))
            {
                address = Environment.GetEnvironmentVariable(AddressSetting);
                if (string.IsNullOrEmpty(address))
                {
                    address = "127.0.0.1:8090";
                }
            }
            return string.Format("http://{0}/decisions/{1}/{2}", address, appDomainName, service);
        }
    }
}
