// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ServerManagement.Instances.HostingDatabase.
using System.Runtime.Serialization;
using TorveNor.Data.ORMapper;

namespace TorveNor.ServiceLayer.Services.ServerManagement.Instances
{
    /// <summary>A database server that hosted instances keep their databases on (table hosting_database).</summary>
    [DataContract]
    [ORMEntity("hosting_database")]
    public class HostingDatabase : AbstractFolderEntity
    {
        [ORMPrimaryKeyField]
        [DataMember]
        public string HostingDatabaseId { get; set; }

        [ORMField]
        [DataMember]
        public string DatabaseConnectionString { get; set; }
    }
}
