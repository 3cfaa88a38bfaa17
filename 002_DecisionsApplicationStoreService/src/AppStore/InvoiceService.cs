/*
 * Offers read, add and delete operations on Invoice records on top of BaseEntityService, whose
 * GetByID, Save, Delete and orm members do the storage work. Add and delete check their arguments
 * before handing off to the base methods. The folder query builds its own condition and returns an
 * empty array rather than null.
 */
namespace Decisions.ApplicationStore.Service.AppStore
{
    using System;
    using TorveNor.Data.ORMapper;
    using TorveNor;
    using TorveNor.Utilities;
    using TorveNor.ServiceLayer.Utilities;
    using TorveNor.ServiceLayer;
    using TorveNor.ServiceLayer.Services.Folder;
    using TorveNor.ServiceLayer.Actions;
    using TorveNor.Design.Flow;
    using TorveNor.ServiceLayer.Actions.Common;
    using Decisions.ApplicationStore.Service.Forwarder;

    /// <summary>
    /// Invoice service 
    /// </summary>
    [AutoRegisterService("InvoiceService", typeof(IInvoiceService))]
    [RegisterUser]
    [ForwardCall(typeof(IInvoiceService))]
    public class InvoiceService : BaseEntityService<Invoice>, IInvoiceService
    {
        public override BaseActionType[] GetCreateMethods(Folder folder, AbstractUserContext userContext)
        {
            System.Collections.Generic.List<BaseActionType> ret = new System.Collections.Generic.List<BaseActionType>();
            if (ForwardHelper.CurrentInstanceIsAppStore())
            {

            }
            return ret.ToArray();
        }

        public Invoice GetInvoice(AbstractUserContext userContext, string invoiceId)
        {
            return this.GetByID(userContext, invoiceId);
        }

        /// <summary>
        /// A null folderId selects invoices with no folder through an Is-null condition. Any other
        /// value, including an empty string, is compared with Equals using KeyFieldConverter.
        /// </summary>
        public Invoice[] GetInvoicesByFolderId(AbstractUserContext userContext, string folderId)
        {
            FieldWhereCondition idCondition;

            if (folderId == null)
                idCondition = new FieldWhereCondition("entity_folder_id", QueryMatchType.Is, null);
            else
                idCondition = new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, folderId)
                { FieldConverter = new KeyFieldConverter() };

            System.Collections.Generic.List<WhereCondition> conditionsToUse = new System.Collections.Generic.List<WhereCondition>();

            conditionsToUse.Add(idCondition);

            // A null result from Fetch is turned into an empty array, so callers can iterate over
            // the result without a null check.
            return this.orm.Fetch(conditionsToUse.ToArray(), false) ?? new Invoice[0];
        }

        public void AddInvoice(AbstractUserContext userContext, Invoice invoice)
        {
            if (userContext == null) throw new ArgumentNullException("userContext");
            if (invoice == null) throw new ArgumentNullException("invoice");
            // An empty folder ID is also rejected, reported as ArgumentNullException on invoice,
            // so invoices added here always carry a folder.
            if (string.IsNullOrEmpty(invoice.EntityFolderID)) throw new ArgumentNullException("invoice", "Have to provied EntityFoldeID");
            
            this.Save(userContext, invoice);
        }

       
        /// <summary>
        /// Removes the invoice with invoiceId through the base Delete, after rejecting a null
        /// context or an empty ID.
        /// </summary>
        public void DeleteDocument(AbstractUserContext userContext, string invoiceId)
        {
            if (userContext == null) throw new ArgumentNullException("userContext");
            if (string.IsNullOrEmpty(invoiceId)) throw new ArgumentNullException("invoiceId");

            this.Delete(userContext, invoiceId);
        }
    }
}
