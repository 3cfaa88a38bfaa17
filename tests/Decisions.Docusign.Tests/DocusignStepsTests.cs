/*
 * Tests the module's DocuSign steps end to end. The one-time setup picks a free loopback port,
 * starts an in-process SOAP server there whose EnvelopeService holds one account, and starts the
 * host on a fresh database. Before each test the module settings are reset to that server and
 * account, which undoes the credentials test. Run finds a step by name, feeds it inputs from name
 * and value pairs, requires the Done exit and returns the result output. Tests then inspect the
 * envelopes recorded in service.Envelopes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Text;
using Decisions.Docusign.DSServiceReference;
using DocuSignServer;
using NUnit.Framework;
using TorveNor.Data.DataTypes;
using TorveNor.Design.Flow;
using TorveNor.Host;
using TorveNor.ServiceLayer;
using FlowStep = TorveNor.Host.FlowStep;

namespace Decisions.Docusign.Tests
{
    /// <summary>
    /// The DocuSign steps as the host registers and runs them, against the DocuSign stand-in
    /// (stubs/DocuSign) at the address and with the account of the module settings.
    /// </summary>
    [TestFixture]
    public class DocusignStepsTests
    {
        /// <summary>
        /// A minimal PDF: the server accepts it, unlike the plain text of the fault test, and the
        /// signed document must come back byte for byte equal.
        /// </summary>
        private static readonly byte[] Pdf = Encoding.ASCII.GetBytes("%PDF-1.4\n1 0 obj<</Type/Catalog>>endobj\ntrailer<</Root 1 0 R>>\n%%EOF\n");
        private string database;
        private string address;
        private EnvelopeService service;
        private ServiceHost server;
        private ModuleHost host;

        [OneTimeSetUp]
        public void Start()
        {
            database = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".db");
            Environment.SetEnvironmentVariable("TORVENOR_DATABASE", database);
            // Port 0 lets the system choose a free port, which is read and released for the server
            // to bind.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            address = "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/api/3.0/dsapi.asmx";
            listener.Stop();
            // The only account the server accepts; the settings must send the same user, password,
            // integrator key and account id or calls fail authentication.
            service = new EnvelopeService(new DocuSignAccount { UserName = "signer-app", Password = "s3cret", IntegratorKey = "KEY-1", AccountId = "ACC-1" });
            server = DocuSignServer.Program.Start(address, service);
            host = ModuleHost.Start(TestContext.CurrentContext.TestDirectory);
        }

        [OneTimeTearDown]
        public void Stop()
        {
            server.Close();
            Environment.SetEnvironmentVariable("TORVENOR_DATABASE", null);
            File.Delete(database);
        }

        [SetUp]
        public void Configure()
        {
            Settings("signer-app", "s3cret");
        }

        /// <summary>
        /// Only user and password vary; the address, integrator key and account id always match the
        /// server's account.
        /// </summary>
        private void Settings(string userName, string password)
        {
            DocusignSettings settings = ModuleSettingsAccessor<DocusignSettings>.GetSettings();
            settings.ServiceUrl = address;
            settings.UserName = userName;
            settings.Password = password;
            settings.IntegratorKey = "KEY-1";
            settings.AccountId = "ACC-1";
            ModuleSettingsAccessor<DocusignSettings>.SaveSettings(settings);
        }

        private object Run(string step, params object[] namesAndValues)
        {
            Dictionary<string, object> inputs = new Dictionary<string, object>();
            // Reads the pairs two at a time, e.g. ("envelopeId", "E1") sets inputs["envelopeId"]
            // to "E1". An odd count throws IndexOutOfRangeException at the last name.
            for (int i = 0; i < namesAndValues.Length; i += 2)
            {
                inputs[(string)namesAndValues[i]] = namesAndValues[i + 1];
            }
            ResultData result = host.FindStep(step).Run(inputs);
            // Any other exit fails here before the result is read; server faults instead surface
            // as exceptions thrown from the step's Run.
            Assert.That(result.ExitPointName, Is.EqualTo(FlowStep.DonePath));
            return result[FlowStep.ResultOutput];
        }

        [Test]
        public void A_PDF_is_sent_for_signing_its_status_got_and_the_signed_PDF_fetched()
        {
            string envelopeId = (string)Run("SendDocumentForSigning", "emailAddresses", new[] { "ada@example.com", "bob@example.com" }, "subject", "Please sign",
                "emailBlurb", "The contract", "document", Pdf, "signatureXPosition", 100, "signatureYPosition", 200);

            Envelope sent = service.Envelopes[envelopeId];
            Assert.That(sent.Recipients.Select(r => r.Email), Is.EqualTo(new[] { "ada@example.com", "bob@example.com" }));
            // One signature tab per recipient, each at the given position 100,200.
            Assert.That(sent.Tabs.Select(t => t.XPosition + "," + t.YPosition), Is.EqualTo(new[] { "100,200", "100,200" }));

            Assert.That(Run("GetDocumentStatus", "envelopeId", envelopeId), Is.EqualTo("Sent"));
            FileData signed = (FileData)Run("GetSignedDocument", "envelopeId", envelopeId);
            Assert.That(signed.Contents, Is.EqualTo(Pdf));
        }

        [Test]
        public void A_PDF_is_sent_with_the_signature_placed_at_a_tag()
        {
            string envelopeId = (string)Run("SendDocumentWithTagForSigning", "emailAddresses", new[] { "ada@example.com" }, "subject", "Tagged",
                "emailBlurb", "Sign at the tag", "document", Pdf, "tag", "/sig1/", "XOffset", 5, "YOffset", -3);

            Envelope sent = service.Envelopes[envelopeId];
            // The server records the document under the subject given to the step.
            Assert.That(sent.Documents.Single().Name, Is.EqualTo("Tagged"));
            AnchorTab anchor = sent.Tabs.Single().AnchorTabItem;
            // The integer offsets 5 and -3 arrive on the anchor tab as the doubles 5.0 and -3.0.
            Assert.That(new object[] { anchor.AnchorTabString, anchor.XOffset, anchor.YOffset }, Is.EqualTo(new object[] { "/sig1/", 5.0, -3.0 }));
        }

        [Test]
        public void Faults_from_the_server_fail_the_steps()
        {
            Assert.That(() => Run("GetDocumentStatus", "envelopeId", "no-such-envelope"), Throws.InstanceOf<FaultException>().With.Message.Contains("ENVELOPE_DOES_NOT_EXIST"));
            // Text that is not a PDF makes the server refuse the envelope. The signature positions
            // are left out of this call.
            Assert.That(() => Run("SendDocumentForSigning", "emailAddresses", new[] { "ada@example.com" }, "subject", "s", "emailBlurb", "b", "document", Encoding.ASCII.GetBytes("plain text")),
                Throws.InstanceOf<FaultException>().With.Message.Contains("INVALID_DOCUMENT"));
        }

        [Test]
        public void Wrong_or_missing_credentials_in_the_settings_are_refused()
        {
            Settings("signer-app", "wrong");
            Assert.That(() => Run("GetDocumentStatus", "envelopeId", "any"), Throws.InstanceOf<FaultException>().With.Message.Contains("USER_AUTHENTICATION_FAILED"));
            // Missing credentials are refused the same way as a wrong password.
            Settings(null, null);
            Assert.That(() => Run("GetDocumentStatus", "envelopeId", "any"), Throws.InstanceOf<FaultException>().With.Message.Contains("USER_AUTHENTICATION_FAILED"));
        }

        [Test]
        public void Each_recipient_of_a_tagged_PDF_gets_an_id_of_its_own_and_a_signature_tab()
        {
            string envelopeId = (string)Run("SendDocumentWithTagForSigning", "emailAddresses", new[] { "ada@example.com", "bob@example.com" }, "subject", "Tagged",
                "emailBlurb", "Sign at the tag", "document", Pdf, "tag", "/sig1/", "XOffset", 5, "YOffset", -3);

            Envelope sent = service.Envelopes[envelopeId];
            // Distinct ids per recipient, and tabs matched to recipients one to one through
            // RecipientID.
            Assert.That(sent.Recipients.Select(r => r.ID).Distinct().Count(), Is.EqualTo(2));
            Assert.That(sent.Tabs.Select(t => t.RecipientID), Is.EquivalentTo(sent.Recipients.Select(r => r.ID)));
        }
    }
}
