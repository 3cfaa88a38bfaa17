/*
 * Defines a folder-bound, ORM-persisted asset operation status whose name is its only visible
 * property. GetActions looks up the current account's effective permission on the entity's folder
 * through FolderService under a SystemUserContext. When that permission includes Write, it offers
 * an edit action and a confirm-then-delete action. The delete action calls the private
 * DeleteAssetOperationStatus, which removes the row by id. Setting EntityName raises
 * PropertyChanged.
 */
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor.ServiceLayer;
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
    [RestrictEntityFolder("ASSET_OPERATION_STATUS_FOLDER_ID")]
    [ORMEntity("asset_operation_status", OldName = "entity_asset_operation_status")]
    public class AssetOperationStatus : AbstractFolderEntity, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing field for OperationStatusID; it is also the ORM primary key of the row.
        /// </summary>
        [WritableValue]
        [ORMPrimaryKeyField]
        private string opStatusId;
        [ExcludeInDescription]
        [DataMember]
        [PropertyHidden(false)]
        public string OperationStatusID { get { return opStatusId; } set { opStatusId = value; } }

        public AssetOperationStatus() 
            : base()
        {
        }

        /// <summary>
        /// Assigning through the EntityName property also raises PropertyChanged, but nothing can
        /// have subscribed yet during construction.
        /// </summary>
        public AssetOperationStatus(string status)
            : this()
        {
            this.EntityName = status;
        }

        [PropertyClassification(new string[] { "Asset Operation Status Information" }, "Name", 0)]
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

        public override TorveNor.ServiceLayer.Actions.BaseActionType[] GetActions(AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] types)
        {
            List<TorveNor.ServiceLayer.Actions.BaseActionType> actions = new List<TorveNor.ServiceLayer.Actions.BaseActionType>();

            Account currentuser = userContext.GetAccount();
            // Starting from 0 means an entity with no folder id carries no permission flags, so it
            // gets no edit or delete action.
            FolderPermission userPermission = 0;
            if (!String.IsNullOrEmpty(this.EntityFolderID))
                userPermission = FolderService.Instance.GetAccountEffectivePermission(new SystemUserContext(), this.EntityFolderID, currentuser.AccountID);

            // Masking keeps only the Write bit, so other flags don't affect the result: a
            // permission that holds Write plus other flags gives true, and 0 gives false.
            bool writeAccess = (FolderPermission.Write == (FolderPermission.Write & userPermission));

            if (writeAccess)
            {
                actions.Add(new EditEntityAction(this.GetType(), "Edit Asset Operation Status", "Allow you to edit Asset Operation Status"));

                // The confirm prompt embeds the current name, and only the "Yes" answer leads to
                // DeleteAssetOperationStatus being invoked.
                actions.Add(new ConfirmAction("Delete Asset Operation Status", 
                    "Allow you to delete Asset Operation Status",
                    new InvokeServiceMethod(DeleteAssetOperationStatus),
                    "Delete Asset Operation Status",
                    String.Format("Are you sure you want to delete {0}", this.EntityName),
                    "Yes",
                    "No"));
            }

            return actions.ToArray();
        }

        /// <summary>
        /// The user context argument is not used; the row is deleted purely by the entity id that
        /// the action supplies.
        /// </summary>
        private void DeleteAssetOperationStatus(AbstractUserContext usercontext, string entityid)
        {
            ORM<AssetOperationStatus> orm = new ORM<AssetOperationStatus>();
            orm.Delete(entityid);
        }

        public override string ToString()
        {
            return this.EntityName;
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string propertyName)
        {
            // The null check makes raising the event a no-op when there are no subscribers.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
