/*
 * Declares the WCF contract for Payment entities on top of IBaseEntityService<Payment>. It adds a
 * payment, fetches one by id, lists the payments under a folder id and deletes one by id.
 */
using System.ServiceModel;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.ApplicationStore.Service.AppStore
{
    [ServiceContract]
    public interface IPaymentService : IBaseEntityService<Payment>
    {
        [OperationContract]
        void AddPayment(AbstractUserContext userContext, Payment payment);

        /// <summary>
        /// Card payments have their own add operation, which takes a CardPayment instead of a
        /// Payment.
        /// </summary>
        [OperationContract]
        void AddCardPayment(AbstractUserContext userContext, CardPayment payment);

        [OperationContract]
        Payment GetPayment(AbstractUserContext userContext, string paymentId);

        [OperationContract]
        Payment[] GetPaymentsByFolderId(AbstractUserContext userContext, string folderId);

        [OperationContract]
        void DeletePayment(AbstractUserContext user, string paymentId);
    }
}
