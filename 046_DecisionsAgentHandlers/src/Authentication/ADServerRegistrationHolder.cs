/*
 * Keeps a process-wide cache of Active Directory server registrations for the agent handlers and
 * resolves a server id to its registration; the cache is filled either by SetADServers or lazily
 * on first read.
 */
using TorveNor;
using TorveNor.ServiceLayer.Services.Accounts.ActiveDirectory;
using QuanoLin;
using System.Linq;

namespace Decisions.Agent.Handlers.Authentication
{
    public static class ADServerRegistrationHolder
    {
        static Log log = new Log("AD Server Registration");
        /// <summary>
        /// Null means not loaded, so any read then fetches the list from the service.
        /// </summary>
        private static PortableActiveDirectoryServerRegistation[] AD_SERVER_LIST = null;
        private static object lockObject = new object();

        public static PortableActiveDirectoryServerRegistation[] GetADServers()
        {
            if (AD_SERVER_LIST == null)
            {
                lock (lockObject)
                {
                    ActiveDirectoryServicesClient client = new ActiveDirectoryServicesClient();
                    AD_SERVER_LIST = client.GetPortableServerRegistrations(DecisionsAgent.SessionUserContext);
                }
            }
            return AD_SERVER_LIST;
        }

        public static void SetADServers(PortableActiveDirectoryServerRegistation[] servers)
        {
            // Stores the given array itself, then clears UseAgent on each entry.
            AD_SERVER_LIST = servers;
            if (servers == null)
            {
                return;
            }
            foreach (PortableActiveDirectoryServerRegistation server in servers)
            {
                server.UseAgent = false;
                log.Debug("     Registered server stored in agent: {0}", server.ServerId );
            }
        }

        internal static PortableActiveDirectoryServerRegistation GetServer(string serverId)
        {
            // Ids are compared with ordinal, case-sensitive string equality, and no match returns
            // null.
            return GetADServers().FirstOrDefault(x => x.ServerId == serverId);
        }
    }
}
