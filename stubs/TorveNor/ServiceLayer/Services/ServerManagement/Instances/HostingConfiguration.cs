// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ServerManagement.Instances.HostingConfiguration.
using System.Runtime.Serialization;
using TorveNor.Data.ORMapper;

namespace TorveNor.ServiceLayer.Services.ServerManagement.Instances
{
    /// <summary>
    /// A configuration that hosted instances run with (table hosting_configuration): the database
    /// connection they use (a HostingDatabase) and the base URL of their portal.
    /// </summary>
    [DataContract]
    [ORMEntity("hosting_configuration")]
    public class HostingConfiguration : AbstractFolderEntity
    {
        [ORMPrimaryKeyField]
        [DataMember]
        public string HostingConfigurationId { get; set; }

        [ORMField]
        [DataMember]
        public string DatabaseConnectionId { get; set; }

        [ORMField]
        [DataMember]
        public string BaseURLToPortal { get; set; }
    }
}
