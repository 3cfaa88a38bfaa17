/*
 * Drives the installer registration service through RegisterUserServiceClient and checks its
 * effects in the mail captured by AppStoreFixture.Mail and in the account service. The one-time
 * setup creates the notification root folder and an "Installation Completed" notification type
 * with a single subscriber address. The installation notification test expects that address as the
 * only recipient.
 */
using System;
using System.IO;
using System.Linq;
using Decisions.ApplicationStore.Service.RegisterUserService;
using MimeKit;
using NUnit.Framework;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.Notifications;

namespace Decisions.ApplicationStore.Service.Tests
{
    /// <summary>The installer's registration service, through its .NET client.</summary>
    [TestFixture]
    public class RegistrationTests
    {
        /// <summary>
        /// One client shared by all tests, using its default endpoint.
        /// </summary>
        private readonly RegisterUserServiceClient client = new RegisterUserServiceClient();

        [OneTimeSetUp]
        public void SetUpInstallationNotifications()
        {
            FolderService.Instance.CreateRootFolder(AppStoreFixture.System, "DEFAULT NOTIFICATION FOLDER", "Notifications", null);
            // The subscriber stored here is the address the success notification must be sent to.
            new ORM<NotificationType>().Store(new NotificationType { TypeName = "Installation Completed", SubscriberEmails = new[] { "installs@example.com" } });
        }

        [Test]
        public void The_registration_key_is_mailed_to_the_address()
        {
            string address = AppStoreFixture.Unique("installer") + "@example.com";
            // The key is both returned to the caller and mailed to the address, and the two must
            // match.
            string key = client.SendGuidToEmail(address);

            Assert.That(Guid.Parse(key), Is.Not.EqualTo(Guid.Empty));
            // The unique address makes the filter exact; Single fails if no mail or more than one
            // was captured.
            MimeMessage mail = AppStoreFixture.Mail(m => m.To.Mailboxes.Any(a => a.Address == address)).Single();
            Assert.That(mail.Subject, Does.Contain("Thank you for installing"));
            Assert.That(mail.TextBody, Does.Contain("Your registration key is: " + key));
            // An empty address is refused with an exception.
            Assert.That(() => client.SendGuidToEmail(""), Throws.Exception.With.Message.Contains("Email cannot be Empty"));
        }

        [Test]
        public void An_account_is_created_and_then_exists()
        {
            string address = AppStoreFixture.Unique("user") + "@example.com";
            // Checks for absence first, so the later true result comes from CreateAccount.
            Assert.That(client.AccountExists(address), Is.False);
            client.CreateAccount(address, "pw");
            Assert.That(client.AccountExists(address), Is.True);
            Assert.That(AccountService.Instance.GetByEmail(AppStoreFixture.System, address).CheckPassword("pw"), Is.True);
            // An empty password is refused with an exception.
            Assert.That(() => client.CreateAccount(AppStoreFixture.Unique("x") + "@example.com", ""), Throws.Exception.With.Message.Contains("Password cannot be Empty"));
        }

        [Test]
        public void Installation_notifications_reach_the_subscribers_and_a_failure_brings_its_logs()
        {
            string user = AppStoreFixture.Unique("ann");
            client.NotifySuccessfulInstallation(user);
            // The failure logs are sent as a zip byte array, compared byte for byte below.
            byte[] logs = AppStoreFixture.Zip("install.log", "step 3 failed");
            client.NotifyUnsuccessfulInstallation(user, logs);

            MimeMessage success = AppStoreFixture.Mail(m => m.Subject == "Decisions Installed by " + user).Single();
            // The success mail goes only to the subscriber stored in setup.
            Assert.That(success.To.Mailboxes.Single().Address, Is.EqualTo("installs@example.com"));
            MimeMessage failure = AppStoreFixture.Mail(m => m.Subject == user + " encountered an error while installing Decisions").Single();
            MimePart attachment = failure.Attachments.OfType<MimePart>().Single();
            // Whatever the caller sends, the attachment is named "logs.zip".
            Assert.That(attachment.FileName, Is.EqualTo("logs.zip"));
            using (MemoryStream content = new MemoryStream())
            {
                // Decoding the MIME transfer encoding gives back the exact bytes that were sent.
                attachment.Content.DecodeTo(content);
                Assert.That(content.ToArray(), Is.EqualTo(logs));
            }
            // Null logs are refused with an exception.
            Assert.That(() => client.NotifyUnsuccessfulInstallation(user, null), Throws.Exception.With.Message.Contains("log files cannot be null"));
        }
    }
}
