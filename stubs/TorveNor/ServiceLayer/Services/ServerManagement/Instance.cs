// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ServerManagement.Instance.
using System.Runtime.Serialization;
using TorveNor.Data.ORMapper;

namespace TorveNor.ServiceLayer.Services.ServerManagement
{
    /// <summary>
    /// An instance of the platform that a hosting server runs for a customer (table instance):
    /// its name (EntityName, also the instance's application name in its URLs), its database, and
    /// the folder it belongs to (the customer's contract folder).
    /// </summary>
    [DataContract]
    [ORMEntity("instance")]
    public class Instance : AbstractFolderEntity
    {
        [ORMPrimaryKeyField]
        private string instanceID;

        [ORMField]
        private string databaseName;

        [ORMField]
        private string databaseServerName;

        [ORMField]
        private bool isTestInstance;

        [DataMember]
        public string InstanceID
        {
            get { return instanceID; }
            set { instanceID = value; }
        }

        public string InstanceName
        {
            get { return EntityName; }
            set { EntityName = value; }
        }

        [DataMember]
        public string DatabaseName
        {
            get { return databaseName; }
            set { databaseName = value; }
        }

        [DataMember]
        public string DatabaseServerName
        {
            get { return databaseServerName; }
            set { databaseServerName = value; }
        }

        [DataMember]
        public bool IsTestInstance
        {
            get { return isTestInstance; }
            set { isTestInstance = value; }
        }
    }
}
