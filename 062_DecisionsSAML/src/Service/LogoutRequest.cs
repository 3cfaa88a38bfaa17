/*
 * Builds the XML for a SAML logout message in one of two modes, chosen by the constructor. The
 * three-argument constructor makes a LogoutRequest that names the user and SAML session to end.
 * The two-argument constructor makes a LogoutResponse that reports success to the identity
 * provider. The message Id, IssueInstant and the idP issuer come from AbstractSAMLRequest. The
 * result is returned as a string with no XML declaration.
 */
using System;
using TorveNor;
using System.IO;
using System.Linq;
using System.Xml;

namespace Decisions.SAML.Service
{
	public partial class LogoutRequest : AbstractSAMLRequest
	{
		/// <summary>
		/// userId and samlSessionId are used only in request mode, and inResponseTo only in
		/// response mode.
		/// </summary>
		private string userId;
		private string samlSessionId;
		private bool afterIdPResponse;
		private string inResponseTo;

		public LogoutRequest(SAMLIdentityProvider provider, string userId, string samlSessionId)
			: base(provider)
		{
			this.userId = userId;
			this.samlSessionId = samlSessionId;
		}

		/// <summary>
		/// Construct logout request after receiving a response from ID provider.
		/// </summary>
		public LogoutRequest(SAMLIdentityProvider provider, string inResponseTo)
			: base(provider)
		{
			// BuildRequest checks this flag, and userId and samlSessionId stay null in this mode.
			this.afterIdPResponse = true;
			this.inResponseTo = inResponseTo;
		}

		public override string BuildRequest()
		{
			using (StringWriter stringWriter = new StringWriter())
			{
				XmlWriterSettings xmlSettings = new XmlWriterSettings();
				xmlSettings.OmitXmlDeclaration = true; // so we can concat strings later
				using (XmlWriter xmlWriter = XmlWriter.Create(stringWriter, xmlSettings))
				{
					if (afterIdPResponse)
					{
						xmlWriter.WriteStartElement("samlp", "LogoutResponse", "urn:oasis:names:tc:SAML:2.0:protocol");
						xmlWriter.WriteAttributeString("ID", this.Id);
						xmlWriter.WriteAttributeString("Version", "2.0");
						xmlWriter.WriteAttributeString("IssueInstant", this.IssueInstant);
						xmlWriter.WriteAttributeString("Destination", SAMLLogoutService.GetLogoutConsumerServiceUrl());
						// This echoes the id passed to the constructor so the provider can match
						// the reply.
						xmlWriter.WriteAttributeString("InResponseTo", this.inResponseTo);
						xmlWriter.WriteStartElement("saml", "Issuer", "urn:oasis:names:tc:SAML:2.0:assertion");
						xmlWriter.WriteString(idP.Issuer);
						xmlWriter.WriteEndElement();
						// A null namespace makes the writer reuse the protocol namespace already
						// bound to samlp on the root.
						xmlWriter.WriteStartElement("samlp", "Status", null);
						xmlWriter.WriteStartElement ("samlp", "StatusCode", null);
						// The status is always Success, since this branch has no failure path.
						xmlWriter.WriteAttributeString ("Value", "urn:oasis:names:tc:SAML:2.0:status:Success");
						xmlWriter.WriteEndElement ();
						xmlWriter.WriteEndElement();
						// The three preceding end calls close StatusCode, Status and then the root
						// LogoutResponse.
						xmlWriter.WriteEndElement();
					}
					else
					{
						xmlWriter.WriteStartElement("samlp", "LogoutRequest", "urn:oasis:names:tc:SAML:2.0:protocol");
						xmlWriter.WriteAttributeString("ID", this.Id);
						xmlWriter.WriteAttributeString("Version", "2.0");
						xmlWriter.WriteAttributeString("IssueInstant", this.IssueInstant);
						xmlWriter.WriteAttributeString("Destination", SAMLLogoutService.GetLogoutConsumerServiceUrl());
						xmlWriter.WriteAttributeString("notonorafter", this.IssueInstant);
						xmlWriter.WriteAttributeString("reason", "urn:oasis:names:tc:SAML:2.0:logout:admin");
						xmlWriter.WriteAttributeString("ProtocolBinding", "urn:oasis:names:tc:SAML:2.0:bindings:HTTP-Redirect");
						xmlWriter.WriteStartElement("saml", "Issuer", "urn:oasis:names:tc:SAML:2.0:assertion");
						xmlWriter.WriteString(idP.Issuer);
						xmlWriter.WriteEndElement();
						xmlWriter.WriteStartElement("saml", "NameID", "urn:oasis:names:tc:SAML:2.0:assertion");
						xmlWriter.WriteAttributeString("format", "urn:oasis:names:tc:SAML:2.0:nameid-format:entity");
						// The user id is sent as the NameID text, and the SAML session id below
						// becomes the SessionIndex.
						xmlWriter.WriteString(this.userId);
						xmlWriter.WriteEndElement();
						xmlWriter.WriteStartElement("samlp", "SessionIndex", null);
						xmlWriter.WriteString(this.samlSessionId);
						xmlWriter.WriteEndElement();
						xmlWriter.WriteEndElement();
					}
				}
				// This read comes after the XmlWriter is disposed, because disposing flushes its
				// buffered output into the StringWriter. Reading inside the inner block could
				// return incomplete XML.
				return stringWriter.ToString();
			}
		}
	}
}
