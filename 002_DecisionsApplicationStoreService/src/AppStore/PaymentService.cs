/*
 * Serves Payment records and their subtypes: reading by ID or by folder, adding, deleting, and
 * storing card payments. Most operations check their arguments and pass on to BaseEntityService.
 * AddCardPayment instead writes through a separate ORM<CardPayment>. The static Instance accessor
 * registers a PaymentService with ServicesHolder on first use when none is registered, and
 * otherwise returns the service already registered.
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
    /// Payment service 
    /// </summary>
    [AutoRegisterService("PaymentService", typeof(IPaymentService))]
    [RegisterUser]
    [ForwardCall(typeof(IPaymentService))]
    public class PaymentService : BaseEntityService<Payment>, IPaymentService
    {
        /// <summary>
        /// A single logger shared by all instances; AddCardPayment writes to it.
        /// </summary>
        private static readonly TorveNor.Log log = new TorveNor.Log(typeof(PaymentService));

        /// <summary>
        /// Registers a new PaymentService only if no IPaymentService is registered yet, then always
        /// reads the service back from ServicesHolder. Callers therefore get the registered
        /// service, which may be a different instance from one created here.
        /// </summary>
        public static IPaymentService Instance
        {
            get
            {
                if (!ServicesHolder.ContainsService(typeof(IPaymentService)))
                {
                    ServicesHolder.RegisterService(typeof(IPaymentService), new PaymentService());
                }
                return ServicesHolder.GetService<IPaymentService>();
            }
        }

        public override BaseActionType[] GetCreateMethods(Folder folder, AbstractUserContext userContext)
        {
            System.Collections.Generic.List<BaseActionType> ret = new System.Collections.Generic.List<BaseActionType>();
            if (ForwardHelper.CurrentInstanceIsAppStore())
            {
            }
            return ret.ToArray();
        }

        public Payment GetPayment(AbstractUserContext userContext, string paymentId)
        {
            return this.GetByID(userContext, paymentId);
        }

        /// <summary>
        /// Uses the same folder filter as the invoice query: null selects payments with no folder,
        /// and other values are matched with Equals through KeyFieldConverter. A null Fetch result
        /// becomes an empty array.
        /// </summary>
        public Payment[] GetPaymentsByFolderId(AbstractUserContext userContext, string folderId)
        {
            FieldWhereCondition idCondition;

            if (folderId == null)
                idCondition = new FieldWhereCondition("entity_folder_id", QueryMatchType.Is, null);
            else
                idCondition = new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, folderId)
                { FieldConverter = new KeyFieldConverter() };

            System.Collections.Generic.List<WhereCondition> conditionsToUse = new System.Collections.Generic.List<WhereCondition>();

            conditionsToUse.Add(idCondition);

            return this.orm.Fetch(conditionsToUse.ToArray(), false) ?? new Payment[0];
        }

        public void AddPayment(AbstractUserContext userContext, Payment payment)
        {
            if (userContext == null) throw new ArgumentNullException("userContext");
            if (payment == null) throw new ArgumentNullException("payment");
            // An empty folder ID is rejected as ArgumentNullException on payment, so payments
            // added here always belong to a folder.
            if (string.IsNullOrEmpty(payment.EntityFolderID)) throw new ArgumentNullException("payment", "Have to provied EntityFoldeID");
            
            this.Save(userContext, payment);
        }

       
        public void DeletePayment(AbstractUserContext userContext, string paymentId)
        {
            if (userContext == null) throw new ArgumentNullException("userContext");
            if (string.IsNullOrEmpty(paymentId)) throw new ArgumentNullException("paymentId");

            this.Delete(userContext, paymentId);
        }

        /// <summary>
        /// Checks the same arguments as AddPayment, then stores through a new
        /// ORM&lt;CardPayment&gt; instead of this.Save, so userContext is not passed to the store
        /// call.
        /// </summary>
        public void AddCardPayment(AbstractUserContext userContext, CardPayment payment)
        {
            if (userContext == null) throw new ArgumentNullException("userContext");
            if (payment == null) throw new ArgumentNullException("payment");
            if (string.IsNullOrEmpty(payment.EntityFolderID)) throw new ArgumentNullException("payment", "EntityFoldeID is not provided on payment");

            // Logs the cardholder name and folder at debug level; the card number cannot appear
            // here, because CardPayment holds only its hash.
            log.LogDebug(null, "creating card payment '{0}' in folder: {1}", payment.NameOnCard, payment.EntityFolderID);

            ORM<CardPayment> cardPaymentOrm = new ORM<CardPayment>();
            cardPaymentOrm.Store(payment);
        }
    }
}
