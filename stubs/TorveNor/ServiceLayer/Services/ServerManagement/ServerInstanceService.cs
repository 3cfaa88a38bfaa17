// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ServerManagement.ServerInstanceService.
using System;
using System.Linq;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Services.ServerManagement
{
    /// <summary>
    /// Assigns instances to the servers that run them. No installer runs here: an instance that is
    /// assigned to a server counts as installed there.
    /// </summary>
    public class ServerInstanceService
    {
        private static readonly ServerInstanceService instance = new ServerInstanceService();

        private readonly ORM<ServerInstance> orm = new ORM<ServerInstance>();

        public static ServerInstanceService Instance
        {
            get { return instance; }
        }

        public ServerInstance[] GetByInstance(AbstractUserContext userContext, string instanceId)
        {
            return orm.Fetch(new FieldWhereCondition("instance_id", QueryMatchType.Equals, instanceId));
        }

        public ServerInstance GetServerInstance(AbstractUserContext userContext, string serverName, string instanceId)
        {
            return orm.Fetch(new FieldWhereCondition("instance_id", QueryMatchType.Equals, instanceId), new FieldWhereCondition("server_name", QueryMatchType.Equals, serverName)).FirstOrDefault();
        }

        public void AssignInstanceToServer(AbstractUserContext userContext, string serverName, string instanceId)
        {
            if (string.IsNullOrEmpty(serverName))
            {
                throw new ArgumentException("Server name must be specified");
            }
            if (new ORM<Instance>().Fetch(instanceId) == null)
            {
                throw new ArgumentException(string.Format("Instance '{0}' does not exist", instanceId));
            }
            if (GetServerInstance(userContext, serverName, instanceId) == null)
            {
                orm.Store(new ServerInstance { ServerName = serverName, InstanceID = instanceId, Status = InstanceStatus.Installed });
            }
        }

        /// <summary>Assigns the instance to the server this code runs on (Settings.ServerName).</summary>
        public void AssignCurrentServerToInstance(AbstractUserContext userContext, string instanceId)
        {
            AssignInstanceToServer(userContext, Settings.GetSettings().ServerName, instanceId);
        }

        /// <summary>Makes these servers (none for null) the ones that run the instance.</summary>
        public void SetInstanceToServers(AbstractUserContext userContext, string instanceId, string[] serverNames)
        {
            string[] wanted = serverNames ?? new string[0];
            foreach (ServerInstance assigned in GetByInstance(userContext, instanceId).Where(si => !wanted.Contains(si.ServerName)))
            {
                orm.Delete(assigned);
            }
            foreach (string serverName in wanted)
            {
                AssignInstanceToServer(userContext, serverName, instanceId);
            }
        }
    }
}
