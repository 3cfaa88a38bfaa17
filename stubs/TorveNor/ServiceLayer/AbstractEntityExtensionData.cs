// Stand-in for the platform's type TorveNor.ServiceLayer.AbstractEntityExtensionData.
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer
{
    /// <summary>
    /// Data that extends an entity (mostly a folder): one row per extended entity, keyed by its id
    /// (entity_id). Columns: entity_id, extension_id, extension_id_type, entity_type_name.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer")]
    [KnownType("GetKnownTypes")]
    public abstract class AbstractEntityExtensionData : BaseORMEntity
    {
        private static System.Type[] knownTypes;

        // A service that takes or gives extension data passes any loaded module's kind of it (such
        // as an asset's computer), as the platform does.
        private static System.Collections.Generic.IEnumerable<System.Type> GetKnownTypes()
        {
            if (knownTypes == null)
            {
                knownTypes = TorveNor.Utilities.TypeUtilities.FindAllPublicTypes(typeof(AbstractEntityExtensionData))
                    .Where(t => t.IsDefined(typeof(DataContractAttribute), false))
                    // A server module and its .NET client in one process hold the same contract:
                    // one type per data contract name (two would make the serializer refuse both).
                    .GroupBy(t =>
                    {
                        DataContractAttribute c = (DataContractAttribute)System.Attribute.GetCustomAttribute(t, typeof(DataContractAttribute), false);
                        return (c.Namespace ?? "http://schemas.datacontract.org/2004/07/" + t.Namespace) + ":" + (c.Name ?? t.Name);
                    })
                    .Select(g => g.First())
                    .ToArray();
            }
            return knownTypes;
        }

        [ORMPrimaryKeyField]
        private string entityId;

        [ORMField(typeof(KeyFieldConverter))]
        private string extensionId;

        [ORMField]
        private string extensionIdType;

        [ORMField]
        private string entityTypeName;

        // deleted, deleted_by, deleted_on: marks of logically deleted data (093)
        [ORMField]
        private bool deleted;

        [ORMField]
        private string deletedBy;

        [ORMField]
        private System.DateTime? deletedOn;

        [DataMember]
        public bool Deleted
        {
            get { return deleted; }
            set { deleted = value; }
        }

        [DataMember]
        public string DeletedBy
        {
            get { return deletedBy; }
            set { deletedBy = value; }
        }

        [DataMember]
        public System.DateTime? DeletedOn
        {
            get { return deletedOn; }
            set { deletedOn = value; }
        }

        /// <summary>The id of the extended entity (for a folder, its FolderID).</summary>
        [DataMember]
        public virtual string EntityId
        {
            get { return entityId; }
            set { entityId = value; }
        }

        [DataMember]
        public virtual string ExtensionId
        {
            get { return extensionId; }
            set { extensionId = value; }
        }

        /// <summary>The id of the defined type the data belongs to, if any.</summary>
        [DataMember]
        public string ExtensionIdType
        {
            get { return extensionIdType; }
            set { extensionIdType = value; }
        }

        /// <summary>The full name of the extended entity's type.</summary>
        [DataMember]
        public string EntityTypeName
        {
            get { return entityTypeName; }
            set { entityTypeName = value; }
        }

        /// <summary>Whether a user may pick this data for an entity.</summary>
        public virtual bool IsUserSettable
        {
            get { return true; }
        }

        /// <summary>The actions on the extended entity; by default those proposed.</summary>
        public virtual BaseActionType[] GetEntityActions(BaseActionType[] proposedActions, EntityActionType[] types)
        {
            return proposedActions;
        }

        /// <summary>The extended entity: the folder, or the entity of EntityTypeName (a comment, ...).</summary>
        public AbstractFolderEntity GetEntity()
        {
            if (string.IsNullOrEmpty(EntityTypeName) || EntityTypeName == typeof(Folder).FullName)
                return FolderService.Instance.GetByID(new SystemUserContext(), EntityId);
            System.Type type = System.AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(EntityTypeName, false)).FirstOrDefault(t => t != null);
            return type == null ? null : new DynamicORM().Fetch(type, EntityId) as AbstractFolderEntity;
        }

        /// <summary>The extended entity, if it is a T.</summary>
        public T GetEntity<T>() where T : class
        {
            return string.IsNullOrEmpty(EntityId) ? null : new DynamicORM().Fetch(typeof(T), EntityId) as T;
        }

        internal override void OnStoring()
        {
            if (string.IsNullOrEmpty(extensionId))
                extensionId = System.Guid.NewGuid().ToString();
            if (string.IsNullOrEmpty(entityTypeName))
                entityTypeName = typeof(Folder).FullName;
        }
    }
}
