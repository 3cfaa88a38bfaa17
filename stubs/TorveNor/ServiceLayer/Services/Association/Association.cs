// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Association.Association.
using System.Runtime.Serialization;
using TorveNor.Data.ORMapper;

namespace TorveNor.ServiceLayer.Services.Association
{
    /// <summary>A link of a kind (TypeofAssociation) from one entity to another, filed in a folder (EntityFolderID).</summary>
    [DataContract]
    public class Association : AbstractFolderEntity
    {
        [ORMPrimaryKeyField]
        private string associationId;

        [ORMField]
        private string associationTypeId;

        [ORMField]
        private string associationFromID;

        [ORMField]
        private string associationToID;

        [DataMember]
        public string AssociationId { get { return associationId; } set { associationId = value; } }

        [DataMember]
        public string AssociationFromID { get { return associationFromID; } set { associationFromID = value; } }

        [DataMember]
        public string AssociationToID { get { return associationToID; } set { associationToID = value; } }

        public AssociationType TypeofAssociation
        {
            get { return string.IsNullOrEmpty(associationTypeId) ? null : new ORM<AssociationType>().Fetch(associationTypeId); }
            set { associationTypeId = value == null ? null : value.AssociationTypeID; }
        }
    }
}
