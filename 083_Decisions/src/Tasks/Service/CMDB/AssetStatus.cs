/*
 * Defines a folder-bound, ORM-persisted asset status whose name is its only visible property.
 * GetActions reads the current account's effective permission on the entity's folder through
 * FolderService with a SystemUserContext. If that permission includes Write, it returns an edit
 * action plus a confirmed delete routed to DeleteAssetStatus. DeleteAssetStatus removes the row
 * through ORM by id. Setting EntityName raises PropertyChanged.
 */
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Decisions.Tasks.Service.CMDB
{
    [WritableAttribute]
    [DataContract]
    [RestrictEntityFolder("ASSET_STATUS_FOLDER_ID")]
    [ORMEntity("asset_status", OldName = "entity_asset_status")]
    public class AssetStatus : AbstractFolderEntity, INotifyPropertyChanged 
    {
        /// <summary>
        /// Backing field for StatusID and the ORM primary key column.
        /// </summary>
        [WritableValue]
        [ORMPrimaryKeyField]
        private string statusId;
        [DataMember]
        [PropertyHidden(false)]
        [ExcludeInDescription]
        public string StatusID { get { return statusId; } set { statusId = value; } }

        public AssetStatus()
            :base ()
        {
            
        }

        /// <summary>
        /// Setting the name through the property runs OnPropertyChanged, which does nothing here
        /// because no handler exists yet.
        /// </summary>
        public AssetStatus(string status) : this()
        {
            this.EntityName = status;
        }

        [PropertyClassification(new string[] { "Asset Status Information" }, "Name", 0)]
        [RequiredProperty("Name is required")]
        public override string EntityName
        {
            get { return base.EntityName; }
            set { base.EntityName = value; OnPropertyChanged("EntityName"); }
        }

        [PropertyHidden]
        [ExcludeInDescription]
        [RichTextInputEditor]
        public override string EntityDescription
        {
            get { return base.EntityDescription; }
            set { base.EntityDescription = value; }
        }

        public override BaseActionType[] GetActions(AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] types)
        {
            List<BaseActionType> actions = new List<BaseActionType>();

            Account currentuser = userContext.GetAccount();
            // With no folder id the permission stays 0, so writeAccess is false and an empty array
            // is returned.
            FolderPermission userPermission = 0;
            if (!String.IsNullOrEmpty(this.EntityFolderID))
                userPermission = FolderService.Instance.GetAccountEffectivePermission(new SystemUserContext(), this.EntityFolderID, currentuser.AccountID);

            // Example: a permission holding Write plus other flags masks down to Write and passes,
            // while 0 masks to 0 and fails.
            bool writeAccess = (FolderPermission.Write == (FolderPermission.Write & userPermission));

            if (writeAccess)
            {
                actions.Add(new EditEntityAction(this.GetType(), "Edit Asset Status", "Allow you to edit Asset Status"));
                // The prompt names this status, and the delete only runs after the user confirms
                // with "Yes".
                actions.Add(new ConfirmAction("Delete Asset Status", 
                    "Allow you to delete Asset Status",
                    new InvokeServiceMethod(DeleteAssetStatus),
                    "Delete Asset Status",
                    String.Format("Are you sure you want to delete {0}", this.EntityName),
                    "Yes",
                    "No"));
            }

            return actions.ToArray();
        }

        /// <summary>
        /// The delete ignores the user context and acts only on the id passed in by the action.
        /// </summary>
        private void DeleteAssetStatus(AbstractUserContext usercontext, string entityid)
        {
            ORM<AssetStatus> orm = new ORM<AssetStatus>();
            orm.Delete(entityid);
        }

        public override string ToString()
        {
            return this.EntityName;
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string propertyName)
        {
            // Raising the event with no subscribers is a no-op because of this null check.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
