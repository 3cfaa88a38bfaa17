// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ServerManagement.InstanceService.
using System;
using System.Linq;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Services.ServerManagement
{
    /// <summary>
    /// Keeps the instances of a hosting server. An instance's database lives on a database server;
    /// here every database server is this machine's SQLite, where a database is one file in the
    /// folder of the platform's own database.
    /// </summary>
    public class InstanceService
    {
        private static readonly InstanceService instance = new InstanceService();

        public static InstanceService Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// Adds an instance to a folder (the customer's contract folder) and gives its id; the name
        /// must be new and the folder must exist. The instance gets a folder of its own there, with
        /// the instance's data (InstanceData); the folder's id is the instance's id.
        /// </summary>
        public string AddInstance(AbstractUserContext userContext, string folderId, string instanceName, string databaseName, string databaseServerName, bool isTestInstance, string description)
        {
            if (string.IsNullOrEmpty(instanceName))
            {
                throw new ArgumentException("Instance name must be specified");
            }
            if (GetInstanceByName(userContext, instanceName) != null)
            {
                throw new Exception(string.Format("Instance '{0}' exists already", instanceName));
            }
            if (!FolderService.Instance.Exists(userContext, folderId))
            {
                throw new Exception(string.Format("Folder '{0}' does not exist", folderId));
            }
            string instanceFolderId = FolderService.Instance.CreateSubFolder(userContext, null, instanceName, null, folderId);
            new ORM<InstanceData>().Store(new InstanceData { EntityId = instanceFolderId, InstanceName = instanceName, DatabaseName = databaseName });
            Instance added = new Instance
            {
                InstanceID = instanceFolderId,
                EntityFolderID = folderId,
                InstanceName = instanceName,
                DatabaseName = databaseName,
                DatabaseServerName = databaseServerName,
                IsTestInstance = isTestInstance,
                EntityDescription = description
            };
            new ORM<Instance>().Store(added);
            return added.InstanceID;
        }

        public Instance GetInstanceByName(AbstractUserContext userContext, string instanceName)
        {
            return new ORM<Instance>().Fetch(new FieldWhereCondition("entity_name", QueryMatchType.Equals, instanceName)).FirstOrDefault();
        }

        /// <summary>
        /// The connection string of a database server: the platform's own database, beside which
        /// the server's databases are kept.
        /// </summary>
        public static string GetConnectionStringToDatabaseServer(string databaseServerName)
        {
            return "Data Source=" + DynamicORM.DatabaseFile;
        }
    }
}
