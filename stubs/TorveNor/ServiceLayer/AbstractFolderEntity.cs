// Stand-in for the platform's type TorveNor.ServiceLayer.AbstractFolderEntity.
using System;
using System.Runtime.Serialization;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer
{
    /// <summary>
    /// An entity that lives in a folder (EntityFolderID), with a name, a description, a state and
    /// created/modified marks that the ORM keeps. Columns: entity_folder_id, entity_name,
    /// entity_description, state, deleted, created_on_date, created_by, modified_date, modified_by.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer")]
    public abstract class AbstractFolderEntity : AbstractEntity, IPlatformEntity
    {
        [ORMField(typeof(KeyFieldConverter))]
        private string entityFolderID;

        [ORMField]
        private string entityName;

        [ORMField(typeof(TextFieldConverter))]
        private string entityDescription;

        [ORMField]
        private string state;

        [ORMField]
        private bool deleted;

        [ORMField]
        private bool hidden;

        // archived, deleted_by, deleted_on: marks of archived and logically deleted entities (093)
        [ORMField]
        private bool archived;

        [ORMField]
        private string deletedBy;

        [ORMField]
        private DateTime? deletedOn;

        [ORMField]
        private DateTime createdOnDate;

        [ORMField]
        private string createdBy;

        [ORMField]
        private DateTime modifiedDate;

        [ORMField]
        private string modifiedBy;

        [DataMember]
        public virtual string EntityFolderID
        {
            get { return entityFolderID; }
            set { entityFolderID = value; }
        }

        [DataMember]
        public virtual string EntityName
        {
            get { return entityName; }
            set { entityName = value; }
        }

        [DataMember]
        public virtual string EntityDescription
        {
            get { return entityDescription; }
            set { entityDescription = value; }
        }

        [DataMember]
        public virtual string State
        {
            get { return state; }
            set { state = value; }
        }

        [DataMember]
        public bool Deleted
        {
            get { return deleted; }
            set { deleted = value; }
        }

        /// <summary>Whether the entity is archived (kept, no longer current).</summary>
        [DataMember]
        public bool Archived
        {
            get { return archived; }
            set { archived = value; }
        }

        /// <summary>Who marked the entity deleted.</summary>
        [DataMember]
        public string DeletedBy
        {
            get { return deletedBy; }
            set { deletedBy = value; }
        }

        /// <summary>When the entity was marked deleted.</summary>
        [DataMember]
        public DateTime? DeletedOn
        {
            get { return deletedOn; }
            set { deletedOn = value; }
        }

        /// <summary>Whether the entity is hidden from lists.</summary>
        [DataMember]
        public bool Hidden
        {
            get { return hidden; }
            set { hidden = value; }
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

        /// <summary>The actions the entity offers; none unless a subclass adds them.</summary>
        public override BaseActionType[] GetActions(AbstractUserContext userContext, EntityActionType[] types)
        {
            return new BaseActionType[0];
        }

        /// <summary>The entity's actions, as the platform asks an entity for them (its GetActions).</summary>
        public virtual BaseActionType[] GetEntityActions(AbstractUserContext userContext, EntityActionType[] types)
        {
            return GetActions(userContext, types);
        }

        public override string GetEntityShortName()
        {
            return EntityName;
        }

        public override string GetEntityDescription()
        {
            return EntityDescription;
        }

        /// <summary>The folder the entity is in.</summary>
        public Folder GetFolder()
        {
            return FolderService.Instance.GetByID(new SystemUserContext(), EntityFolderID);
        }

        /// <summary>Whether the entity has not been stored, or its last store was its first.</summary>
        public bool IsNew()
        {
            return createdOnDate == default(DateTime) || createdOnDate == modifiedDate;
        }

        internal override void OnStoring()
        {
            string user = CurrentUser();
            DateTime now = DateTime.Now;
            if (createdOnDate == default(DateTime))
            {
                createdOnDate = now;
                createdBy = user;
            }
            modifiedDate = now;
            modifiedBy = user;
        }

        /// <summary>Who stores: the e-mail address of the current user's account, else the context as text.</summary>
        private static string CurrentUser()
        {
            AbstractUserContext context = UserContextHolder.GetCurrent();
            if (context == null || context is SystemUserContext)
                return TorveNor.ServiceLayer.Services.Accounts.AccountService.SystemAccountId;
            try
            {
                TorveNor.ServiceLayer.Services.Accounts.Account account = TorveNor.ServiceLayer.Services.Accounts.AccountService.Instance.GetAccountForContext(context);
                if (account != null)
                    return account.EmailAddress;
            }
            catch (Exception)
            {
                // an unknown session is named as the context is
            }
            return context.GetCurrentUserString();
        }

        internal override void OnStored()
        {
            string id = GetEntityKey();
            if (string.IsNullOrEmpty(id))
                return;
            EntityHeaderData header = new EntityHeaderData
            {
                EntityId = id,
                EntityTypeName = GetType().FullName,
                EntityName = EntityName,
                EntityDescription = EntityDescription,
                FolderID = EntityFolderID,
                CreatedOnDate = createdOnDate,
                CreatedBy = createdBy,
                ModifiedDate = modifiedDate,
                ModifiedBy = modifiedBy
            };
            new ORM<EntityHeaderData>().Store(header);
            DefaultFolderBehavior behavior = BehaviorOfFolder();
            if (behavior != null)
                behavior.AfterSave(this);
        }

        internal override void OnDeleted()
        {
            string id = GetEntityKey();
            if (!string.IsNullOrEmpty(id))
                new ORM<EntityHeaderData>().Delete(id);
            DefaultFolderBehavior behavior = BehaviorOfFolder();
            if (behavior != null)
                behavior.AfterDelete(this);
        }

        /// <summary>The behaviour of the folder the entity is in (not for folders themselves), which hears of its stores and deletes.</summary>
        private DefaultFolderBehavior BehaviorOfFolder()
        {
            if (this is Folder || string.IsNullOrEmpty(EntityFolderID))
                return null;
            Folder folder = new ORM<Folder>().Fetch(EntityFolderID);
            return folder != null ? folder.GetFolderBehavior() as DefaultFolderBehavior : null;
        }

        public override string ToString()
        {
            return EntityName ?? base.ToString();
        }
    }
}
