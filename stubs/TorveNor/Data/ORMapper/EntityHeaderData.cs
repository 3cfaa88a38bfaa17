// Stand-in for the platform's type TorveNor.Data.ORMapper.EntityHeaderData.
using System;
using System.Runtime.Serialization;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.Data.ORMapper
{
    /// <summary>
    /// The header of a stored folder entity: its id, type, name, the folder it is in and when it
    /// changed. The ORM writes it whenever such an entity is stored and removes it on delete.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.Data.ORMapper")]
    [ORMEntity("entity_header")]
    public class EntityHeaderData : BaseORMEntity
    {
        [ORMPrimaryKeyField]
        private string entityId;

        [ORMField]
        private string entityTypeName;

        [ORMField]
        private string entityName;

        [ORMField(typeof(TextFieldConverter))]
        private string entityDescription;

        [ORMField(typeof(KeyFieldConverter))]
        private string folderId;

        [ORMField]
        private DateTime createdOnDate;

        [ORMField]
        private string createdBy;

        [ORMField]
        private DateTime modifiedDate;

        [ORMField]
        private string modifiedBy;

        [DataMember]
        public string EntityId
        {
            get { return entityId; }
            set { entityId = value; }
        }

        /// <summary>The entity's id (EntityId; the name the portal's screens read).</summary>
        public string Id
        {
            get { return entityId; }
        }

        [DataMember]
        public string EntityTypeName
        {
            get { return entityTypeName; }
            set { entityTypeName = value; }
        }

        /// <summary>The full name of the entity's type.</summary>
        public string TypeName
        {
            get { return entityTypeName; }
            set { entityTypeName = value; }
        }

        /// <summary>The entity's type name without its namespace.</summary>
        public string ShortTypeName
        {
            get
            {
                if (string.IsNullOrEmpty(entityTypeName))
                    return entityTypeName;
                int dot = entityTypeName.LastIndexOf('.');
                return dot >= 0 ? entityTypeName.Substring(dot + 1) : entityTypeName;
            }
        }

        [DataMember]
        public string EntityName
        {
            get { return entityName; }
            set { entityName = value; }
        }

        [DataMember]
        public string EntityDescription
        {
            get { return entityDescription; }
            set { entityDescription = value; }
        }

        /// <summary>The folder the entity is in.</summary>
        [DataMember]
        public string FolderID
        {
            get { return folderId; }
            set { folderId = value; }
        }

        public string EntityFolderID
        {
            get { return folderId; }
            set { folderId = value; }
        }

        [DataMember]
        public DateTime CreatedOnDate
        {
            get { return createdOnDate; }
            set { createdOnDate = value; }
        }

        [DataMember]
        public string CreatedBy
        {
            get { return createdBy; }
            set { createdBy = value; }
        }

        [DataMember]
        public DateTime ModifiedDate
        {
            get { return modifiedDate; }
            set { modifiedDate = value; }
        }

        [DataMember]
        public string ModifiedBy
        {
            get { return modifiedBy; }
            set { modifiedBy = value; }
        }

        /// <summary>The folder the entity is in.</summary>
        public Folder GetFolder()
        {
            return FolderService.Instance.GetByID(new SystemUserContext(), folderId);
        }

        /// <summary>The behaviour of the folder the entity is in.</summary>
        public IFolderBehavior GetFolderBehavior()
        {
            Folder folder = GetFolder();
            return folder != null ? folder.GetFolderBehavior() : null;
        }

        public override string ToString()
        {
            return entityName ?? entityId;
        }
    }
}
