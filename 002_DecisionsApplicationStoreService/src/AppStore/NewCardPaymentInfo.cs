/*
 * Holds what a user enters for a new card payment, laid out for the designer. The class attributes
 * define three groups by index, and each property's PropertyClassification names one of those
 * groups, its shown label and its order inside the group.
 */
using System;
using TorveNor.Design.Properties;

namespace Decisions.ApplicationStore.Service.AppStore
{
    /// <summary>
    /// The form of the contract's "Credit Card" action: the card, the payment, and the billing
    /// address. Only the card number's hash is kept, by the CardPayment made from it.
    /// </summary>
    [CategoryClassification(0, new[] { "Payment Information" })]
    [CategoryClassification(1, new[] { "Credit Card" })]
    [CategoryClassification(2, new[] { "Billing Address Info" })]
    public class NewCardPaymentInfo
    {
        // Order numbers restart at 0 in each group, so this is the first field of Payment
        // Information.
        [PropertyClassification(new[] { "Payment Information" }, "Name", 0)]
        public string PaymentName { get; set; }

        [PropertyClassification(new[] { "Payment Information" }, "Description", 1)]
        public string Description { get; set; }

        // The number is held as a plain string with no format check here.
        [PropertyClassification(new[] { "Credit Card" }, "Card Number", 0)]
        public string CardNumber { get; set; }

        [PropertyClassification(new[] { "Credit Card" }, "Name On Card", 1)]
        public string NameOnCard { get; set; }

        // Choices come from the enum nested in CardPayment.
        [PropertyClassification(new[] { "Credit Card" }, "Card Type", 2)]
        public CardPayment.CardTypeEnum CardType { get; set; }

        [PropertyClassification(new[] { "Credit Card" }, "Expiration Date", 3)]
        public DateTime ExpirationDate { get; set; }

        // Billing fields are numbered 0 to 7, from Company to PhoneNumber.
        [PropertyClassification(new[] { "Billing Address Info" }, "Company", 0)]
        public string Company { get; set; }

        [PropertyClassification(new[] { "Billing Address Info" }, "Address Line 1", 1)]
        public string AddressLine1 { get; set; }

        [PropertyClassification(new[] { "Billing Address Info" }, "Address Line 2", 2)]
        public string AddressLine2 { get; set; }

        [PropertyClassification(new[] { "Billing Address Info" }, "Address Line 3", 3)]
        public string AddressLine3 { get; set; }

        [PropertyClassification(new[] { "Billing Address Info" }, "City", 4)]
        public string City { get; set; }

        // The label given here is State; the property itself is named AddressState.
        [PropertyClassification(new[] { "Billing Address Info" }, "State", 5)]
        public string AddressState { get; set; }

        [PropertyClassification(new[] { "Billing Address Info" }, "ZIP", 6)]
        public string Zip { get; set; }

        [PropertyClassification(new[] { "Billing Address Info" }, "Phone Number", 7)]
        public string PhoneNumber { get; set; }
    }
}
