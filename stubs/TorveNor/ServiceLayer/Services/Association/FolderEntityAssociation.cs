// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Association.FolderEntityAssociation.
using System.Runtime.Serialization;
using TorveNor.Data.ORMapper;

namespace TorveNor.ServiceLayer.Services.Association
{
    /// <summary>A link under a role name from a folder (EntityFolderID) to an entity (EntityId), shown in the folder as a typed link.</summary>
    [DataContract]
    public class FolderEntityAssociation : AbstractFolderEntity
    {
        [ORMPrimaryKeyField]
        private string id;

        [ORMField]
        private string roleName;

        [ORMField]
        private string entityTypeName;

        [ORMField(typeof(KeyFieldConverter))]
        private string entityId;

        [DataMember]
        public string Id { get { return id; } set { id = value; } }

        [DataMember]
        public string RoleName { get { return roleName; } set { roleName = value; } }

        /// <summary>What the linked entity is (a folder's short type name).</summary>
        [DataMember]
        public string EntityTypeName { get { return entityTypeName; } set { entityTypeName = value; } }

        [DataMember]
        public string EntityId { get { return entityId; } set { entityId = value; } }
    }
}
