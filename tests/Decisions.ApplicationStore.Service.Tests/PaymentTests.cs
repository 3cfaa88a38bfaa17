/*
 * Checks invoices and payments filed under a contract folder. Each test makes its own contract
 * through the server-side ContractService and then works through the generated .NET service
 * clients. The card test also runs the contract folder behavior's "Credit Card" action directly
 * and reads the stored row back through the ORM. It ends by scanning the raw database file, so it
 * relies on DynamicORM.DatabaseFile being the store the services write to.
 */
extern alias server;

using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using NUnit.Framework;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Folder;
using Client = Decisions.ApplicationStore.Service.AppStore;
using S = server::Decisions.ApplicationStore.Service.AppStore;

namespace Decisions.ApplicationStore.Service.Tests
{
    /// <summary>A contract's invoices and payments, through the .NET clients and the contract folder's payment action.</summary>
    [TestFixture]
    public class PaymentTests
    {
        /// <summary>
        /// Each call uses a distinct company, so contracts and their login addresses never clash;
        /// the returned id is the folder id that invoices and payments are filed under.
        /// </summary>
        private static string NewContract()
        {
            string company = AppStoreFixture.Unique("Payer");
            return S.ContractService.Instance.CreateContract(AppStoreFixture.System, null, company + "@example.com", "secret", new S.Contract { Company = company });
        }

        [Test]
        public void Invoices_are_added_listed_by_contract_and_deleted()
        {
            string contractId = NewContract();
            Client.InvoiceServiceClient invoices = new Client.InvoiceServiceClient();
            invoices.AddInvoice(AppStoreFixture.System, new Client.Invoice { EntityFolderID = contractId, EntityName = "March", InvocieAmount = 99.5m });
            // An invoice on a second contract, so that Single below proves the listing filters by
            // folder.
            invoices.AddInvoice(AppStoreFixture.System, new Client.Invoice { EntityFolderID = NewContract(), EntityName = "Other", InvocieAmount = 1m });

            Client.Invoice march = invoices.GetInvoicesByFolderId(AppStoreFixture.System, contractId).Single();
            Assert.That(march.InvocieAmount, Is.EqualTo(99.5m));
            Assert.That(invoices.GetInvoice(AppStoreFixture.System, march.InvoiceId).EntityName, Is.EqualTo("March"));
            // An invoice with no EntityFolderID is refused with an exception.
            Assert.That(() => invoices.AddInvoice(AppStoreFixture.System, new Client.Invoice { InvocieAmount = 5m }), Throws.Exception.With.Message.Contains("EntityFoldeID"));

            // Removes the invoice through DeleteDocument; the contract's list is then empty again.
            invoices.DeleteDocument(AppStoreFixture.System, march.InvoiceId);
            Assert.That(invoices.GetInvoicesByFolderId(AppStoreFixture.System, contractId), Is.Empty);
        }

        [Test]
        public void Payments_are_added_and_listed_by_contract_and_a_card_payment_keeps_only_the_card_number_hash()
        {
            string contractId = NewContract();
            Client.PaymentServiceClient payments = new Client.PaymentServiceClient();
            // A plain payment, which must be listed beside the card payment without the card
            // fields.
            payments.AddPayment(AppStoreFixture.System, new Client.Payment { EntityFolderID = contractId, EntityName = "Check", PaymentAmount = 10m });

            Folder folder = FolderService.Instance.GetByID(AppStoreFixture.System, contractId);
            // Takes the contract folder's "Credit Card" action; its Data is the NewCardPaymentInfo
            // form that the test fills in and submits as a user would.
            EditObjectAction card = (EditObjectAction)new S.ContractFolderBehavior().GetFolderActions(folder, new BaseActionType[0], new EntityActionType[0]).Single(a => a.Name == "Credit Card");
            S.NewCardPaymentInfo info = (S.NewCardPaymentInfo)card.Data;
            info.CardNumber = "4111111111111111";
            info.NameOnCard = "Ann Lee";
            info.CardType = S.CardPayment.CardTypeEnum.Visa;
            info.ExpirationDate = new DateTime(2030, 1, 31);
            info.Zip = "12345";
            // Submitting the form is what stores the card payment under the folder.
            card.OnSubmit(AppStoreFixture.System, info);

            Client.Payment[] listed = payments.GetPaymentsByFolderId(AppStoreFixture.System, contractId);
            // The card payment's name is built from the name on the card.
            Assert.That(listed.Select(p => p.EntityName), Is.EquivalentTo(new[] { "Check", "CreditCard Payment by Ann Lee" }));
            // Only the card payment comes back as the CardPayment subtype; the check payment stays
            // a plain Payment.
            Client.CardPayment cardPayment = listed.OfType<Client.CardPayment>().Single();
            Assert.That(cardPayment.NameOnCard, Is.EqualTo("Ann Lee"));
            Assert.That(cardPayment.Zip, Is.EqualTo("12345"));

            // Reads the stored row straight from the ORM by folder id, bypassing the service
            // clients.
            S.CardPayment stored = new ORM<S.CardPayment>().Fetch(new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, contractId)).Single();
            using (SHA512 sha = SHA512.Create())
            {
                // The stored hash equals SHA-512 over the UTF-8 bytes of the card number.
                Assert.That(stored.CardNumberHash, Is.EqualTo(sha.ComputeHash(Encoding.UTF8.GetBytes("4111111111111111"))));
            }
            // Reading the whole database file as ASCII and not finding the number shows that the
            // plain card number is stored nowhere in it.
            Assert.That(Encoding.ASCII.GetString(File.ReadAllBytes(DynamicORM.DatabaseFile)), Does.Not.Contain("4111111111111111"));
        }
    }
}
