// Stand-in for the platform's type TorveNor.ServiceLayer.Services.DesignerRepository.AppStoreConfiguration.
using System.Runtime.Serialization;
using TorveNor.Data.ORMapper;

namespace TorveNor.ServiceLayer.Services.DesignerRepository
{
    /// <summary>
    /// An app store this platform installs apps from (kept in the "App Store Settings" folder): the
    /// address of its designer repository server and the named session key it is reached with.
    /// </summary>
    [ORMEntity]
    [DataContract]
    public class AppStoreConfiguration : AbstractFolderEntity
    {
        [ORMPrimaryKeyField]
        [DataMember]
        public string Id { get; set; }

        [ORMField]
        [DataMember]
        public string URL { get; set; }

        [ORMField]
        [DataMember]
        public string NamedSessionKey { get; set; }
    }
}
