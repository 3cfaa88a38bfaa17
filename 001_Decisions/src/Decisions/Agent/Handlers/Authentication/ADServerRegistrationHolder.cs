/*
 * Keeps the agent's server registrations in one static list, which is loaded from the service on
 * first lookup, replaced wholesale by SetADServers, and searched by server id for the handlers.
 */
using TorveNor.ServiceLayer.Services.Accounts.ActiveDirectory;
using System.Linq;

namespace Decisions.Agent.Handlers.Authentication
{
	public static class ADServerRegistrationHolder
	{
		public static PortableActiveDirectoryServerRegistation[] GetADServers()
		{
			// A null list triggers a fetch, whether it was never loaded or was cleared by
			// SetADServers(null).
			if (AD_SERVER_LIST == null)
			{
				lock (lockObject)
				{
					AD_SERVER_LIST =  QuanoLin.ServiceHolder.ActiveDirectoryServicesClient.GetPortableServerRegistrations(QuanoLin.DecisionsAgent.SessionUserContext);
				}
			}
			return AD_SERVER_LIST;
		}

		public static void SetADServers(PortableActiveDirectoryServerRegistation[] servers)
		{
			AD_SERVER_LIST = servers;
			if (servers == null)
				return;
			foreach(var r in servers)
				{
				// UseAgent is cleared on each registration as it is stored.
				r.UseAgent = false;
				log.Debug("     Registered server stored in agent: {0}", r.ServerId);
			}

		}

		internal static PortableActiveDirectoryServerRegistation GetServer(string serverId)
		{
			// Server ids are compared with ordinal, case-sensitive equality; the first match wins,
			// and the result is null when none matches.
			return GetADServers().FirstOrDefault(x => x.ServerId == serverId);
		}

		static TorveNor.Log log = new TorveNor.Log("AD Server Registration");

		private static PortableActiveDirectoryServerRegistation[] AD_SERVER_LIST = null;
		private static object lockObject = new object();
	}
}
