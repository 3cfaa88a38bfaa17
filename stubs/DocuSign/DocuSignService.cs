// Stand-in for the DocuSign API 3.0 SOAP service: the operations 044's steps call, on the types
// its proxy declares. It keeps each envelope it is sent, with its documents, while it runs. Every
// call carries the X-DocuSign-Authentication header, checked against the one account it serves.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;
using System.Xml.Linq;
using Decisions.Docusign.DSServiceReference;

namespace DocuSignServer
{
    [ServiceContract(Namespace = "http://www.docusign.net/API/3.0")]
    public interface IEnvelopeService
    {
        [OperationContract(Action = "http://www.docusign.net/API/3.0/CreateAndSendEnvelope", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        EnvelopeStatus CreateAndSendEnvelope(Envelope Envelope);

        [OperationContract(Action = "http://www.docusign.net/API/3.0/RequestStatus", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        EnvelopeStatus RequestStatus(string EnvelopeID);

        [OperationContract(Action = "http://www.docusign.net/API/3.0/RequestDocumentPDFs", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        DocumentPDFs RequestDocumentPDFs(string EnvelopeID);
    }

    /// <summary>The account the service serves: who may call it and the account envelopes are sent from.</summary>
    public class DocuSignAccount
    {
        public string UserName { get; set; }

        public string Password { get; set; }

        public string IntegratorKey { get; set; }

        public string AccountId { get; set; }
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, AddressFilterMode = AddressFilterMode.Any)]
    public class EnvelopeService : IEnvelopeService
    {
        private readonly DocuSignAccount account;
        /// <summary>
        /// Envelopes and their statuses live only in this process's memory and are lost when it
        /// stops, unlike DocuSign, which keeps every envelope it is sent.
        /// </summary>
        private readonly Dictionary<string, Envelope> envelopes = new Dictionary<string, Envelope>();
        private readonly Dictionary<string, EnvelopeStatusCode> statuses = new Dictionary<string, EnvelopeStatusCode>();

        public EnvelopeService(DocuSignAccount account)
        {
            this.account = account;
        }

        /// <summary>The envelopes kept, by id.</summary>
        public IDictionary<string, Envelope> Envelopes
        {
            get { return envelopes; }
        }

        private void Authenticate()
        {
            HttpRequestMessageProperty request = (HttpRequestMessageProperty)OperationContext.Current.IncomingMessageProperties[HttpRequestMessageProperty.Name];
            string header = request.Headers["X-DocuSign-Authentication"];
            if (string.IsNullOrEmpty(header))
            {
                throw new FaultException("USER_AUTHENTICATION_FAILED: no X-DocuSign-Authentication header");
            }
            XElement credentials;
            try
            {
                credentials = XElement.Parse(header);
            }
            catch (System.Xml.XmlException e)
            {
                throw new FaultException("USER_AUTHENTICATION_FAILED: " + e.Message);
            }
            if ((string)credentials.Element("Username") != account.UserName || (string)credentials.Element("Password") != account.Password)
            {
                throw new FaultException("USER_AUTHENTICATION_FAILED: one or both of Username and Password are invalid");
            }
            if ((string)credentials.Element("IntegratorKey") != account.IntegratorKey)
            {
                throw new FaultException("INVALID_INTEGRATOR_KEY: the integrator key was not found");
            }
        }

        public EnvelopeStatus CreateAndSendEnvelope(Envelope Envelope)
        {
            Authenticate();
            // Only the one account id the stub was started with is accepted, while a DocuSign user
            // may send from any account they belong to.
            if (Envelope.AccountId != account.AccountId)
            {
                throw new FaultException("ACCOUNT_LACKS_PERMISSIONS: no account '" + Envelope.AccountId + "' for this user");
            }
            Document[] documents = Envelope.Documents ?? new Document[0];
            Recipient[] recipients = Envelope.Recipients ?? new Recipient[0];
            if (documents.Length == 0 || recipients.Length == 0)
            {
                throw new FaultException("ENVELOPE_IS_INCOMPLETE: an envelope needs at least one document and one recipient");
            }
            foreach (Document document in documents)
            {
                byte[] bytes = document.PDFBytes ?? new byte[0];
                if (bytes.Length < 5 || Encoding.ASCII.GetString(bytes, 0, 5) != "%PDF-")
                {
                    throw new FaultException("INVALID_DOCUMENT: document '" + document.ID + "' is not a PDF");
                }
            }
            foreach (Tab tab in Envelope.Tabs ?? new Tab[0])
            {
                if (!documents.Any(d => d.ID == tab.DocumentID) || !recipients.Any(r => r.ID == tab.RecipientID))
                {
                    throw new FaultException("INVALID_TAB: a tab names document '" + tab.DocumentID + "' and recipient '" + tab.RecipientID + "', which the envelope lacks");
                }
            }
            string id = Guid.NewGuid().ToString();
            lock (envelopes)
            {
                envelopes[id] = Envelope;
                // The status is set to Sent here and never changes afterwards, so RequestStatus
                // always reports Sent; in DocuSign the status moves on as recipients act on the
                // envelope.
                statuses[id] = EnvelopeStatusCode.Sent;
            }
            return new EnvelopeStatus { EnvelopeID = id, Status = EnvelopeStatusCode.Sent };
        }

        private Envelope Find(string envelopeId)
        {
            lock (envelopes)
            {
                Envelope envelope;
                if (envelopeId == null || !envelopes.TryGetValue(envelopeId, out envelope))
                {
                    throw new FaultException("ENVELOPE_DOES_NOT_EXIST: no envelope '" + envelopeId + "'");
                }
                return envelope;
            }
        }

        public EnvelopeStatus RequestStatus(string EnvelopeID)
        {
            Authenticate();
            Find(EnvelopeID);
            lock (envelopes)
            {
                return new EnvelopeStatus { EnvelopeID = EnvelopeID, Status = statuses[EnvelopeID] };
            }
        }

        public DocumentPDFs RequestDocumentPDFs(string EnvelopeID)
        {
            Authenticate();
            Envelope envelope = Find(EnvelopeID);
            return new DocumentPDFs
            {
                EnvelopeId = EnvelopeID,
                DocumentPDF = envelope.Documents.Select(d => new DocumentPDF { PDFBytes = d.PDFBytes }).ToArray()
            };
        }
    }
}
