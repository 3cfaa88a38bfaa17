/*
 * Defines the stored payment records: a base Payment kept in a folder, and card, PayPal and bill
 * variants that inherit its name, description, key and amount. Each class maps its fields to its
 * own ORM table and exposes them through data contracts and classified properties. All four
 * classes share one GetActions pattern: look up the caller's effective permission on the entity's
 * folder, then offer edit and delete actions only when the Editor permission is held. CardPayment
 * adds billing details and keeps a SHA512 hash of the card number rather than the number itself.
 * Before saving, it names itself after the cardholder when no name was set.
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
    /// Entity class for Payments
    /// </summary>
    [DataContract]
    [ORMEntity("payment", OldName = "entity_payment")]
    [KnownType(typeof(CardPayment))]
    [KnownType(typeof(PayPalPayment))]
    [KnownType(typeof(BillPayment))]
    [CategoryClassification(0, new[] { "Payment Information" })]
    [ValidationRules]
    public class Payment : AbstractFolderEntity, INotifyPropertyChanged
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public Payment() { }

        // Sets the folder that GetActions checks for permissions; with the parameterless
        // constructor it stays unset until assigned, and GetActions then skips the lookup and
        // keeps effectivePerms at None.
        public Payment(string folderID)
        {
            EntityFolderID = folderID; 
        }

        
        // Overridden only to attach form metadata and to raise PropertyChanged on set; the value
        // itself is stored by the base class. CardPayment.BeforeSave supplies a value when it is
        // empty.
        [PropertyClassification(new[] { "Payment Information" }, "Name", 0)]
        [ExcludeInDescription]
        [RequiredProperty("Name is required")]
        public override string EntityName
        {
            get
            {
                return base.EntityName;
            }
            set
            {
                base.EntityName = value;
                // Raised after the base value is assigned, so handlers that read EntityName see
                // the new value.
                OnPropertyChanged("EntityName");
            }
        }

        // Unlike EntityName, setting the description raises no PropertyChanged.
        [PropertyClassification(new[] { "Payment Information" }, "Description", 1)]
        [ExcludeInDescription]
        [RichTextInputEditor]
        public override string EntityDescription
        {
            get { return base.EntityDescription; }
            set { base.EntityDescription = value; }
        }
        // Primary key column payment_id; the subclasses inherit it, so every derived payment is
        // keyed by this same field.
        [ORMPrimaryKeyField("payment_id")]
        private string paymentId;
        [ExcludeInDescription]
        [DataMember]
        [PropertyHidden]
        public string PaymentId
        {
            get { return paymentId; }
            set { paymentId = value; }
        }
        

        // Held as decimal, so an amount such as 19.99 keeps its exact base-ten cents with no
        // binary rounding.
        [ORMField]
        private decimal paymentAmount;
        [DataMember]
        [PropertyClassification(new[] { "Payment Information" }, "Payment Amount", 2)]
        [RequiredProperty("Payment Amount is required")]
        public decimal PaymentAmount
        {
            get { return paymentAmount; }
            set { paymentAmount = value; }
        }

        // Builds the action list for one user. It reads the caller's account, asks FolderService
        // for that account's effective permission on the entity's folder, and adds edit and then
        // delete when Editor is held.
        public override BaseActionType[] GetActions(AbstractUserContext userContext, EntityActionType[] types)
        {
            System.Collections.Generic.List<BaseActionType> actions = new System.Collections.Generic.List<BaseActionType>();

            Account user = userContext.GetAccount();
            FolderPermission effectivePerms = FolderPermission.None;

            // A null or empty EntityFolderID skips the lookup and leaves effectivePerms at None.
            // The lookup runs under a fresh SystemUserContext, but the permission it computes
            // belongs to the caller's account.
            if (!String.IsNullOrEmpty(EntityFolderID))
                effectivePerms = FolderService.Instance.GetAccountEffectivePermission(new SystemUserContext(), EntityFolderID, user.AccountID);

            // Masking first means the test passes only if every bit of Editor is also set in
            // effectivePerms; any extra grants do not matter, and a set missing any Editor bit
            // fails.
            bool canEdit = (FolderPermission.Editor == (FolderPermission.Editor & effectivePerms));

            if (canEdit)
            {
                actions.Add(new EditEntityAction(typeof(Payment), "EditPayment", "Editing Payment Data"));
                actions.Add(new DeleteEntityAction(typeof(Payment), "DeletePayment", "Deleting Payment"));
            }

            return actions.ToArray();
        }

        // Returns EntityName, which for a card payment may still be empty until BeforeSave runs.
        public override string ToString()
        {
            return EntityName;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        // Of the setters in these classes, only EntityName calls this. The null test skips raising
        // the event when nothing has subscribed.
        protected void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

    }

    /// <summary>
    /// Extends Payment with card details and a billing address, stored in the card_payment table.
    /// </summary>
    [DataContract]
    [ORMEntity("card_payment", OldName = "entity_card_payment")]
    [CategoryClassification(1, new[] { "Credit Card" })]
    [CategoryClassification(2, new[] { "Billing Address Info" })]
    public class CardPayment : Payment
    {
        // Leaves numberHash null; CardNumberHash has no setter, so in this code only the other
        // constructor assigns it.
        public CardPayment() { }
        // Both text arguments are checked before anything is computed, so a bad call throws
        // ArgumentException and builds no hash. The number is hashed with SHA512 and only the hash
        // is kept, since no field receives the number itself. The type and expiresAt values are
        // stored without checks.
        public CardPayment(string number, string nameoncard, CardTypeEnum type, DateTime expiresAt)
        {
            if (string.IsNullOrEmpty(number)) throw new ArgumentException("Card number cannot be null nor empty", "number");
            if (string.IsNullOrEmpty(nameoncard)) throw new ArgumentException("Name on card cannot be null nor empty", "nameoncard");

            EncryptionHelper eh = new EncryptionHelper(EncryptionScheme.Encrypted);
            this.numberHash = eh.HashString(number, HashCryptographyTypes.SHA512);

            this.NameOnCard = nameoncard;
            this.CardType = type;
            this.ExpirationDate = expiresAt;
        }
        public enum CardTypeEnum
        {
            Visa,
            MasterCard
        }

        [ORMField]
        private CardTypeEnum cardType;
        [DataMember]
        [PropertyHidden]
        public CardTypeEnum CardType
        {
            get { return this.cardType; }
            set { this.cardType = value; }
        }

        [ORMField]
        private string nameOnCard;
        [DataMember]
        [PropertyHidden]
        public string NameOnCard
        {
            get { return this.nameOnCard; }
            set { this.nameOnCard = value; }
        }

        // Holds only a digest. The getter hands back the stored array itself, and the property has
        // no DataMember, so it is not part of the serialized contract.
        [ORMField]
        private byte[] numberHash;
        [ExcludeInDescription]
        [PropertyHidden]
        public byte[] CardNumberHash
        {
            get { return this.numberHash; }
        }

        [ORMField]
        private DateTime expirationDate;
        [DataMember]
        [PropertyHidden]
        public DateTime ExpirationDate
        {
            get { return this.expirationDate; }
            set { this.expirationDate = value; }
        }

        // These billing-address fields are plain stored strings with no required rule and no
        // validation here.
        [ORMField]
        private string company;
        [DataMember]
        [PropertyClassification(new[] { "Billing Address Info" }, "Company", 0)]
        public string Company
        {
            get { return this.company; }
            set { this.company = value; }
        }

        [ORMField]
        private string addressLine1;
        [DataMember]
        [PropertyClassification(new[] { "Billing Address Info" }, "Address Line 1", 1)]
        public string AddressLine1
        {
            get { return this.addressLine1; }
            set { this.addressLine1 = value; }
        }

        [ORMField]
        private string addressLine2;
        [DataMember]
        [PropertyClassification(new[] { "Billing Address Info" }, "Address Line 2", 2)]
        public string AddressLine2
        {
            get { return this.addressLine2; }
            set { this.addressLine2 = value; }
        }

        [ORMField]
        private string addressLine3;
        [DataMember]
        [PropertyClassification(new[] { "Billing Address Info" }, "Address Line 3", 3)]
        public string AddressLine3
        {
            get { return this.addressLine3; }
            set { this.addressLine3 = value; }
        }

        [ORMField]
        private string city;
        [DataMember]
        [PropertyClassification(new[] { "Billing Address Info" }, "City", 4)]
        public string City
        {
            get { return this.city; }
            set { this.city = value; }
        }

        [ORMField]
        private string addressState;
        [DataMember]
        [PropertyClassification(new[] { "Billing Address Info" }, "State", 5)]
        public string AddressState
        {
            get { return this.addressState; }
            set { this.addressState = value; }
        }

        [ORMField]
        private string zip;
        [DataMember]
        [PropertyClassification(new[] { "Billing Address Info" }, "ZIP", 6)]
        public string Zip
        {
            get { return this.zip; }
            set { this.zip = value; }
        }

        [ORMField]
        private string phoneNumber;
        [DataMember]
        [PropertyClassification(new[] { "Billing Address Info" }, "Phone Number", 7)]
        public string PhoneNumber
        {
            get { return this.phoneNumber; }
            set { this.phoneNumber = value; }
        }

        // Uses the same permission test as Payment.GetActions, but the actions carry the
        // CardPayment type and card-specific labels, so they target CardPayment rather than the
        // base type.
        public override BaseActionType[] GetActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] types)
        {
            System.Collections.Generic.List<BaseActionType> actions = new System.Collections.Generic.List<BaseActionType>();

            Account user = userContext.GetAccount();
            FolderPermission effectivePerms = FolderPermission.None;

            if (!String.IsNullOrEmpty(EntityFolderID))
                effectivePerms = FolderService.Instance.GetAccountEffectivePermission(new SystemUserContext(), EntityFolderID, user.AccountID);

            bool canEdit = (FolderPermission.Editor == (FolderPermission.Editor & effectivePerms));

            if (canEdit)
            {
                actions.Add(new EditEntityAction(typeof(CardPayment), "Edit Card Payment", "Editing Payment Data"));
                actions.Add(new DeleteEntityAction(typeof(CardPayment), "Delete Card Payment", "Deleting Payment"));
            }

            return actions.ToArray();
        }
        // Runs the base hook first, then supplies a default name. Example: with nameOnCard
        // "Cardholder" and no name set, EntityName becomes "CreditCard Payment by Cardholder",
        // while a null nameOnCard formats as empty and gives "CreditCard Payment by ". The
        // assignment goes through the EntityName setter, so PropertyChanged fires.
        public override void BeforeSave()
        {
            base.BeforeSave();

            if (string.IsNullOrEmpty(this.EntityName))
                this.EntityName = String.Format("CreditCard Payment by {0}",this.nameOnCard);
        }
    }

    /// <summary>
    /// Adds no fields of its own; it differs from Payment only in its pay_pal_payment table and its
    /// action labels.
    /// </summary>
    [DataContract]
    [ORMEntity("pay_pal_payment", OldName = "entity_pay_pal_payment")]
    public class PayPalPayment : Payment
    {
        public PayPalPayment() { }
        public override BaseActionType[] GetActions(AbstractUserContext userContext, EntityActionType[] types)
        {
            System.Collections.Generic.List<BaseActionType> actions = new System.Collections.Generic.List<BaseActionType>();

            Account user = userContext.GetAccount();
            FolderPermission effectivePerms = FolderPermission.None;

            if (!String.IsNullOrEmpty(EntityFolderID))
                effectivePerms = FolderService.Instance.GetAccountEffectivePermission(new SystemUserContext(), EntityFolderID, user.AccountID);

            bool canEdit = (FolderPermission.Editor == (FolderPermission.Editor & effectivePerms));

            // Delete is added before edit here, the reverse of the order in Payment and
            // CardPayment.
            if (canEdit)
            {
                actions.Add(new DeleteEntityAction(typeof(PayPalPayment), "Delete Paypal Payment", "Deleting Payment"));
                actions.Add(new EditEntityAction(typeof(PayPalPayment), "Edit Paypal Payment", "Editing Payment Data")); 
            }

            return actions.ToArray();
        }
    }

    /// <summary>
    /// Like PayPalPayment, it adds only its own bill_payment table and labels, and it lists delete
    /// before edit.
    /// </summary>
    [DataContract]
    [ORMEntity("bill_payment", OldName = "entity_bill_payment")]
    public class BillPayment : Payment
    {
        public BillPayment() { }

        public override BaseActionType[] GetActions(AbstractUserContext userContext, EntityActionType[] types)
        {
            System.Collections.Generic.List<BaseActionType> actions = new System.Collections.Generic.List<BaseActionType>();

            Account user = userContext.GetAccount();
            FolderPermission effectivePerms = FolderPermission.None;

            if (!String.IsNullOrEmpty(EntityFolderID))
                effectivePerms = FolderService.Instance.GetAccountEffectivePermission(new SystemUserContext(), EntityFolderID, user.AccountID);

            bool canEdit = (FolderPermission.Editor == (FolderPermission.Editor & effectivePerms));

            if (canEdit)
            {
                actions.Add(new DeleteEntityAction(typeof(BillPayment), "Delete Bill Payment", "Deleting Payment"));
                actions.Add(new EditEntityAction(typeof(BillPayment), "Edit Bill Payment", "Editing Payment Data"));
            }

            return actions.ToArray();
        }
    }
}
