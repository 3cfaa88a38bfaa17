/*
 * Exposes DocuSign SOAP operations as static workflow steps: checking an envelope's status,
 * sending one PDF for signature, and downloading the signed PDF. Every step builds a fresh client
 * through GetDsClient and opens an OperationContextScope on its channel. Inside that scope it
 * attaches the X-DocuSign-Authentication header built from the module settings, then makes the one
 * service call. Settings are read again on each property access, so there is no cached state
 * between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Design.Flow;
using TorveNor.ServiceLayer;
using Decisions.Docusign.DSServiceReference;
using TorveNor.Data.DataTypes;
using System.ServiceModel;
using System.ServiceModel.Channels;



namespace Decisions.Docusign
{
    [AutoRegisterMethodsOnClass(true, new string[]{ "Integration", "Docusign"})]

	public static class DocusignSteps
	{
		
		static string _endPoint = "https://demo.docusign.net/api/3.0/dsapi.asmx";




		// Each access calls GetSettings again, so DsAuth alone reads the settings three times per
		// header it builds.
		private static DocusignSettings DsSettings
		{
			get
			{
				return ModuleSettingsAccessor<DocusignSettings>.GetSettings();
			}
		}

		// Username and password pass through SecurityElement.Escape so XML special characters stay
		// text; for example a password a<b is sent as a&lt;b inside the Password element.
		private static string DsAuth
		{
			get
			{
				return string.Format(@"<DocuSignCredentials><Username>{0}</Username><Password>{1}</Password><IntegratorKey>{2}</IntegratorKey></DocuSignCredentials>"
					, System.Security.SecurityElement.Escape(DsSettings.UserName)
					, System.Security.SecurityElement.Escape(DsSettings.Password)
					, DsSettings.IntegratorKey);
			}
		}
		#region DS API access

		private static DSAPIServiceSoapClient GetDsClient()
		{
			// The address from the settings, else the demo environment; transport security where it
			// is https. A new client is built for every step call.
			string address = string.IsNullOrEmpty(DsSettings.ServiceUrl) ? _endPoint : DsSettings.ServiceUrl;
			BasicHttpBinding myBind = new BasicHttpBinding(address.StartsWith("https:", StringComparison.OrdinalIgnoreCase) ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None);
			// 40 * 4 * 1024 * 1024 = 167,772,160 bytes (160 MiB), far above the binding's default
			// limit of 65,536 bytes, so large PDF responses are not rejected.
			myBind.MaxReceivedMessageSize = 40 * 4 * 1024 * 1024;

			var add = new EndpointAddress(address);

			var ret = new DSAPIServiceSoapClient(myBind, add);

			return ret;
		}

		// Returns the envelope's status value converted to its enum name as a string.
		public static string GetDocumentStatus(String envelopeId)
		{

			DSAPIServiceSoapClient ds = GetDsClient();


			// The scope makes this client's channel the current OperationContext, so the header
			// placed in OutgoingMessageProperties travels with the call made inside the block; a
			// call made outside it would go without credentials.
			using (var scope = new OperationContextScope(ds.InnerChannel))
			{
				var httpRequestProperty = new HttpRequestMessageProperty();
				httpRequestProperty.Headers.Add("X-DocuSign-Authentication", DsAuth);
				OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = httpRequestProperty;

				String docuSignStatus = ds.RequestStatus(envelopeId).Status.ToString();
				return docuSignStatus;
			}
		}

		public static String SendDocumentForSigning(string[] emailAddresses, string subject, string emailBlurb, byte[] document, int signatureXPosition, int signatureYPosition)
		{
			DSAPIServiceSoapClient ds = GetDsClient();

			using (var scope = new OperationContextScope(ds.InnerChannel))
			{
				var httpRequestProperty = new HttpRequestMessageProperty();
				httpRequestProperty.Headers.Add("X-DocuSign-Authentication", DsAuth);
				OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = httpRequestProperty;

				List<Recipient> recipients = new List<Recipient>();

				// IDs come from recipients.Count + 1, read before each Add, so three addresses get
				// IDs 1, 2 and 3. Duplicate addresses become separate recipients. All recipients
				// share routing order 1.
				foreach (string email in emailAddresses)
				{

					recipients.Add

					(
						new Recipient { Email = email,
							UserName = email,
							Type = RecipientTypeCode.Signer,
							RoutingOrder = 1,
							ID = (recipients.Count + 1).ToString(), }
						);
				}

				// The single document has ID 1. Each recipient gets one SignHere tab on page 1 of
				// that document, at the same fixed X and Y coordinates, tied to it by recipient
				// ID. An empty address array yields no recipients and no tabs.
				Document[] docsToSend = new[] {
					new Document {
						PDFBytes = document,
						ID = "1",
						Name = "DocumentToSign"
					}
				};

				// Create an envelope 
				String envelopeID = ds.CreateAndSendEnvelope
					(
						new Envelope
						{
							Subject = subject,
							EmailBlurb = emailBlurb,
							Recipients = recipients.ToArray(),
							AccountId = DsSettings.AccountId,
							Documents = docsToSend,
							Tabs = recipients.Select(r =>
						new Tab
							{
								PageNumber = "1",
								XPosition = Convert.ToString(signatureXPosition),
								YPosition = Convert.ToString(signatureYPosition),
								RecipientID = r.ID,
								DocumentID = "1",
								Type = TabTypeCode.SignHere
							}
                    ).ToArray()
						}
					).EnvelopeID;

				return envelopeID;
			}
		}


		// Works like SendDocumentForSigning, except that tabs are placed by anchor: each signature
		// goes where the tag text appears in the document, shifted by XOffset and YOffset, rather
		// than at fixed coordinates.
		public static String SendDocumentWithTagForSigning(string[] emailAddresses, string subject, string emailBlurb, byte[] document, string tag, int XOffset, int YOffset)
		{
			DSAPIServiceSoapClient ds = GetDsClient();

			using (var scope = new OperationContextScope(ds.InnerChannel))
			{
				var httpRequestProperty = new HttpRequestMessageProperty();
				httpRequestProperty.Headers.Add("X-DocuSign-Authentication", DsAuth);
				OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = httpRequestProperty;

				List<Recipient> recipients = new List<Recipient>();

				foreach (string email in emailAddresses)
				{

					recipients.Add

					(
						new Recipient
						{
							Email = email,
							UserName = email,
							Type = RecipientTypeCode.Signer,
							RoutingOrder = 1,
							ID = (recipients.Count + 1).ToString(),
						}
					);
				}

				// Here the document is named after the subject instead of a fixed name.
				Document[] docsToSend = new[] {
					new Document {
						PDFBytes = document,
						ID = "1",
						Name = subject
					}
				};

				// Create an envelope 
				String envelopeID = ds.CreateAndSendEnvelope
					(
						new Envelope
						{
							Subject = subject,
							EmailBlurb = emailBlurb,
							Recipients = recipients.ToArray(),
							AccountId = DsSettings.AccountId,
							Documents = docsToSend,
							Tabs = recipients.Select(r =>
								new Tab
								{
									PageNumber = "1",
									RecipientID = r.ID,
									DocumentID = "1",
									Type = TabTypeCode.SignHere,
									AnchorTabItem = new AnchorTab
									{
										AnchorTabString = tag,
										XOffset = XOffset,
										YOffset = YOffset
									}
								}
							).ToArray()
						}
					).EnvelopeID;

				return envelopeID;
			}
		}



		// Returns null when the service returns no PDFs; otherwise it wraps only the first
		// returned PDF, under the file name documentPdf.
		public static FileData GetSignedDocument(String envelopeId)
		{
			DSAPIServiceSoapClient ds = GetDsClient();

			using (var scope = new OperationContextScope(ds.InnerChannel))
			{
				var httpRequestProperty = new HttpRequestMessageProperty();
				httpRequestProperty.Headers.Add("X-DocuSign-Authentication", DsAuth);
				OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = httpRequestProperty;

				DocumentPDFs documentPdfs = ds.RequestDocumentPDFs(envelopeId);
				if (documentPdfs == null || documentPdfs.DocumentPDF == null || documentPdfs.DocumentPDF.Length == 0) return null;

				return new FileData("documentPdf", documentPdfs.DocumentPDF[0].PDFBytes);
			}
		}



		#endregion

	}
}
