// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Association.AssociationType.
using System.Runtime.Serialization;
using TorveNor.Data.ORMapper;

namespace TorveNor.ServiceLayer.Services.Association
{
    /// <summary>A kind of link between entities: from entities of one type (and extension type) to another, named by RoleName; RelatedAssociationType is the kind of the link back.</summary>
    [DataContract]
    public class AssociationType : BaseORMEntity
    {
        [ORMPrimaryKeyField]
        private string associationTypeID;

        [ORMField]
        private string roleName;

        [ORMField]
        private string fromTypeName;

        [ORMField]
        private string fromExtensionTypeName;

        [ORMField]
        private bool lookFromExtensionSubclasses;

        [ORMField]
        private string toTypeName;

        [ORMField]
        private string toExtensionTypeName;

        [ORMField]
        private bool lookForExtensionSubclasses;

        [ORMField]
        private string relatedAssociationTypeID;

        [DataMember]
        public string AssociationTypeID { get { return associationTypeID; } set { associationTypeID = value; } }

        [DataMember]
        public string RoleName { get { return roleName; } set { roleName = value; } }

        [DataMember]
        public string FromTypeName { get { return fromTypeName; } set { fromTypeName = value; } }

        [DataMember]
        public string FromExtensionTypeName { get { return fromExtensionTypeName; } set { fromExtensionTypeName = value; } }

        [DataMember]
        public bool LookFromExtensionSubclasses { get { return lookFromExtensionSubclasses; } set { lookFromExtensionSubclasses = value; } }

        [DataMember]
        public string ToTypeName { get { return toTypeName; } set { toTypeName = value; } }

        [DataMember]
        public string ToExtensionTypeName { get { return toExtensionTypeName; } set { toExtensionTypeName = value; } }

        [DataMember]
        public bool LookForExtensionSubclasses { get { return lookForExtensionSubclasses; } set { lookForExtensionSubclasses = value; } }

        public AssociationType RelatedAssociationType
        {
            get { return string.IsNullOrEmpty(relatedAssociationTypeID) ? null : new ORM<AssociationType>().Fetch(relatedAssociationTypeID); }
            set { relatedAssociationTypeID = value == null ? null : value.AssociationTypeID; }
        }
    }
}
