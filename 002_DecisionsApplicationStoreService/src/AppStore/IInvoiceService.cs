/*
 * Declares the WCF contract for Invoice entities. It extends IBaseEntityService<Invoice> with
 * operations to add an invoice, fetch one by id, list the invoices under a folder id, and delete
 * one by invoice id.
 */
using System.ServiceModel;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.ApplicationStore.Service.AppStore
{
    [ServiceContract]
    public interface IInvoiceService : IBaseEntityService<Invoice>
    {
        [OperationContract]
        void AddInvoice(AbstractUserContext userContext, Invoice invoice);

        [OperationContract]
        Invoice GetInvoice(AbstractUserContext userContext, string invoiceId);

        [OperationContract]
        Invoice[] GetInvoicesByFolderId(AbstractUserContext userContext, string folderId);

        [OperationContract]
        void DeleteDocument(AbstractUserContext user, string invoiceId);

    }
}
