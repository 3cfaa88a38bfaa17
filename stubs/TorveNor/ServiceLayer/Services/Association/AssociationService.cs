// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Association.AssociationService.
using System.Linq;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Services.Association
{
    /// <summary>Keeps the kinds of links between entities and the links.</summary>
    public class AssociationService
    {
        private static readonly AssociationService instance = new AssociationService();

        public static AssociationService Instance
        {
            get { return instance; }
        }

        /// <summary>Stores the kind of link unless one with its id exists.</summary>
        public void EnsureAssociationType(AbstractUserContext userContext, AssociationType type)
        {
            ORM<AssociationType> orm = new ORM<AssociationType>();
            if (!orm.Exists(type.AssociationTypeID))
                orm.Store(type);
        }

        /// <summary>Makes each kind the other's link back.</summary>
        public void EnsureTypesAreRelated(AbstractUserContext userContext, AssociationType first, AssociationType second)
        {
            first.RelatedAssociationType = second;
            second.RelatedAssociationType = first;
            new ORM<AssociationType>().Store(first);
            new ORM<AssociationType>().Store(second);
        }

        /// <summary>The kind of link from the one type (and extension type) to the other, or null.</summary>
        public AssociationType GetAssociationType(AbstractUserContext userContext, string fromTypeName, string fromExtensionTypeName, string toTypeName, string toExtensionTypeName)
        {
            return new ORM<AssociationType>().Fetch(
                new FieldWhereCondition("from_type_name", QueryMatchType.Equals, fromTypeName),
                new FieldWhereCondition("from_extension_type_name", QueryMatchType.Equals, fromExtensionTypeName),
                new FieldWhereCondition("to_type_name", QueryMatchType.Equals, toTypeName),
                new FieldWhereCondition("to_extension_type_name", QueryMatchType.Equals, toExtensionTypeName)).FirstOrDefault();
        }

        public void AddAssociation(AbstractUserContext userContext, Association association)
        {
            new ORM<Association>().Store(association);
        }

        /// <summary>
        /// Links one entity to another with the kind of link whose role is roleName, and the other
        /// back with the kind whose role is relatedRoleName, both under the name and description
        /// given; gives the first link's id (093).
        /// </summary>
        public string AddEntityAssociationWithName(AbstractUserContext userContext, string roleName, string relatedRoleName, string fromEntityId, string toEntityId, string name, string description)
        {
            Association forward = NewAssociation(roleName, fromEntityId, toEntityId, name, description);
            new ORM<Association>().Store(forward);
            if (!string.IsNullOrEmpty(relatedRoleName))
                new ORM<Association>().Store(NewAssociation(relatedRoleName, toEntityId, fromEntityId, name, description));
            return forward.AssociationId;
        }

        private static Association NewAssociation(string roleName, string fromEntityId, string toEntityId, string name, string description)
        {
            AssociationType type = new ORM<AssociationType>().Fetch(new FieldWhereCondition("role_name", QueryMatchType.Equals, roleName)).FirstOrDefault();
            if (type == null)
                throw new System.ArgumentException("No kind of link with the role " + roleName, "roleName");
            return new Association
            {
                AssociationId = System.Guid.NewGuid().ToString(),
                TypeofAssociation = type,
                AssociationFromID = fromEntityId,
                AssociationToID = toEntityId,
                EntityFolderID = fromEntityId,
                EntityName = name,
                EntityDescription = description
            };
        }

        /// <summary>The links from the entity (093).</summary>
        public Association[] GetAssociationsFromEntity(AbstractUserContext userContext, string entityId)
        {
            return new ORM<Association>().Fetch(new FieldWhereCondition("association_from_id", QueryMatchType.Equals, entityId));
        }

        /// <summary>Links the entity to the folder under the role name; gives the link's id.</summary>
        public string AddFolderLinkAssociation(AbstractUserContext userContext, string roleName, string entityTypeName, string folderId, string entityId)
        {
            FolderEntityAssociation link = new FolderEntityAssociation { RoleName = roleName, EntityTypeName = entityTypeName, EntityFolderID = folderId, EntityId = entityId, EntityName = roleName };
            new ORM<FolderEntityAssociation>().Store(link);
            return link.Id;
        }

        public void DeleteFolderLinkAssociation(AbstractUserContext userContext, string linkId)
        {
            new ORM<FolderEntityAssociation>().Delete(linkId);
        }

        /// <summary>The folder's links under the role name.</summary>
        public FolderEntityAssociation[] GetFolderLinkAssociations(AbstractUserContext userContext, string folderId, string roleName)
        {
            return new ORM<FolderEntityAssociation>().Fetch(
                new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, folderId),
                new FieldWhereCondition("role_name", QueryMatchType.Equals, roleName));
        }
    }
}
