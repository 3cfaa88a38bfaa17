/*
 * Defines the Invoice record, a folder-held entity stored in the invoice table with a string key
 * and a required decimal amount. GetActions checks the caller's effective permission on the
 * invoice's folder and offers edit and delete, in that order, only to holders of the Editor
 * permission.
 */
namespace Decisions.ApplicationStore.Service.AppStore
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using TorveNor;
    using TorveNor.Data.ORMapper;
    using TorveNor.Utilities;
    using TorveNor.ServiceLayer;
    using TorveNor.ServiceLayer.Services.Accounts;
    using TorveNor.ServiceLayer.Services.Folder;
    using TorveNor.ServiceLayer.Utilities;
    using TorveNor.ServiceLayer.Actions;
    using TorveNor.ServiceLayer.Actions.Common;
    using TorveNor.Design.Properties;
    using TorveNor.Design.Properties.Attributes;

    /// <summary>
    /// Entity class for Invoice
    /// </summary>
    [DataContract]
    [ORMEntity("invoice", OldName = "entity_invoice")]
    public class Invoice : AbstractFolderEntity
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public Invoice()
        { }

        /// <summary>
        /// Sets the folder that GetActions checks; InvoiceService.AddInvoice rejects any invoice
        /// whose folder ID is empty.
        /// </summary>
        public Invoice(string folderID)
        {
            EntityFolderID = folderID;
        }

        [ORMPrimaryKeyField("invoice_id")]
        private string invoiceId;
        [PropertyHidden]
        [DataMember]
        public string InvoiceId
        {
            get { return invoiceId; }
            set { invoiceId = value; }
        }

        /// <summary>
        /// The amount is exposed as InvocieAmount, and that property name, not the field name, is
        /// the name the data contract serializes.
        /// </summary>
        [ORMField]
        private decimal invoiceAmount;
        [RequiredProperty("Invoice Amount is required")]
        [PropertyClassification(new[] { "Invoice Information" }, "Invoice Amount", 0)]
        [DataMember]
        public decimal InvocieAmount
        {
            get { return invoiceAmount; }
            set { invoiceAmount = value; }
        }

        public override BaseActionType[] GetActions(AbstractUserContext userContext, EntityActionType[] types)
        {
            System.Collections.Generic.List<BaseActionType> actions = new System.Collections.Generic.List<BaseActionType>();

            Account user = userContext.GetAccount();
            FolderPermission effectivePerms = FolderPermission.None;

            // With no folder ID the lookup is skipped and effectivePerms stays None.
            if (!String.IsNullOrEmpty(EntityFolderID))
                effectivePerms = FolderService.Instance.GetAccountEffectivePermission(new SystemUserContext(), EntityFolderID, user.AccountID);

            // canEdit and canDelete apply the same test, each requiring every Editor bit, so a
            // caller gets both actions or neither.
            bool canEdit = (FolderPermission.Editor == (FolderPermission.Editor & effectivePerms));
            bool canDelete = (FolderPermission.Editor == (FolderPermission.Editor & effectivePerms));

            if (canEdit)
            {
                actions.Add(new EditEntityAction(typeof(Invoice), "EditInvoice", "Editing Invoice Data"));
            }
            if (canDelete)
            {
                actions.Add(new DeleteEntityAction(typeof(Invoice), "DeleteInvoice", "Deleting Invoice"));
            }

            return actions.ToArray();
        }
    }
}
