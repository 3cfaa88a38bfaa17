/*
 * Persistent computer type entity, kept in a restricted folder and edited through entity forms.
 * GetActions grants edit and delete only when the caller's account has the Write bit on the
 * entity's folder. The delete action asks for confirmation, then removes the stored row by its id.
 * Changes to EntityName raise PropertyChanged so bound views can refresh.
 */
#region

using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.Serialization;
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

#endregion

namespace Decisions.Tasks.Service.CMDB
{
    [ORMEntity("computer_type", OldName = "entity_computer_type")]
    [RestrictEntityFolder("COMPUTER_TYPE_FOLDER_ID")]
    [Writable]
    [DataContract]
    public class ComputerType : AbstractFolderEntity, INotifyPropertyChanged
    {
        /// <summary>
        /// Primary key of the mapped row, exposed as ComputerTypeID but hidden from property forms
        /// and descriptions.
        /// </summary>
        [ORMPrimaryKeyField]
        [WritableValueAttribute]
        private string computerTypeId;

        [PropertyHidden]
        [DataMember]
        [ExcludeInDescription]
        public string ComputerTypeID
        {
            get { return computerTypeId; }
            set
            {
                computerTypeId = value;
            }
        }

        public ComputerType()
        {
        }

       
        /// <summary>
        /// Sets only the name; the id field stays null until it is assigned.
        /// </summary>
        public ComputerType(string computerTypeName)
        {
            EntityName = computerTypeName;
        }

        [PropertyClassification(new[] {"Computer Type Information"}, "Name", 0)]
        [RequiredProperty("Name is required")]
        public override string EntityName
        {
            get { return base.EntityName; }
            // Only the name raises PropertyChanged; description changes are silent.
            set { base.EntityName = value; OnPropertyChanged("EntityName"); }
        }

        [RichTextInputEditor]
        [PropertyClassification(new[] {"Computer Type Information"}, "Description", 1)]
        [ExcludeInDescription]
        public override string EntityDescription
        {
            get { return base.EntityDescription; }
            set { base.EntityDescription = value; }
        }

        public override BaseActionType[] GetActions(AbstractUserContext userContext, EntityActionType[] types)
        {
            var userAct = new List<BaseActionType>();

            Account acc = userContext.GetAccount();

            FolderPermission rights = FolderPermission.NoAccess;

            // With no folder id the rights stay NoAccess, so no actions are returned.
            if (!string.IsNullOrEmpty(EntityFolderID))
                rights = FolderService.Instance.GetAccountEffectivePermission(new SystemUserContext(), EntityFolderID, acc.AccountID);

            // Tests the Write bit alone, so other rights granted alongside it make no difference.
            bool canWrite = (FolderPermission.Write == (FolderPermission.Write & rights));

            if (canWrite)
            {
                userAct.Add(new EditEntityAction(GetType(),
                    "Edit Computer Type",
                    "Allow you to edit computer type"));


                // The prompt names the type, e.g. "Are you sure you want to delete Laptop".
                userAct.Add(new ConfirmAction("Delete Computer Type",
                    "Allow you to delete Computer Type",
                    DeleteComputerType,
                    "Delete Computer Type",
                    string.Format("Are you sure you want to delete {0}", EntityName),
                    "Yes", "No"));

            }

            return userAct.ToArray();
        }


        /// <summary>
        /// Deletes the stored row by the entity id the confirm action supplies.
        /// </summary>
        private void DeleteComputerType(AbstractUserContext usercontext, string entityid)
        {
            var deleteObj = new ORM<ComputerType>();
            deleteObj.Delete(entityid);
        }

        /// <summary>
        /// Returns the name, so the type appears as its name wherever it is turned into text.
        /// </summary>
        public override string ToString()
        {
            return EntityName;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            // Copies the handler first, so an unsubscribe between the null check and the call
            // cannot leave it null.
            var handler = PropertyChanged;
            if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
        }

    }
}
