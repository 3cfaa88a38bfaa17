using System;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Web;
using Decisions.SAML.Service;
using static TorveNor.ServiceLayer.Settings;

namespace Decisions.SAML
{
    /// <summary>
    /// A request this service provider sends to an identity provider over the HTTP-Redirect
    /// binding: the message is built as XML, deflated, base64-encoded and put in the query of the
    /// provider's service URL (signed there when the provider wants signed logouts).
    /// </summary>
    [DataContract(Name = "AbstractSAMLRequest", Namespace = "http://schemas.datacontract.org/2004/07/Decisions.SAML")]
    [KnownType(typeof(AuthRequest))]
    [KnownType(typeof(LogoutRequest))]
    public abstract class AbstractSAMLRequest
    {
        private SAMLIdentityProvider provider;

        protected AbstractSAMLRequest(SAMLIdentityProvider provider)
        {
            this.provider = provider;
            Id = "_" + Guid.NewGuid().ToString("N");
            IdProviderId = provider.Id;
            IssueInstant = DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ssZ");
            InstanceName = InstanceSettings.AppDomainName;
        }

        [DataMember]
        public string Id { get; set; }

        [DataMember]
        public string IdProviderId { get; set; }

        [DataMember]
        public string InstanceName { get; set; }

        [DataMember]
        public string IssueInstant { get; set; }

        /// <summary>The identity provider the request goes to (found again by its id after the request travelled).</summary>
        protected SAMLIdentityProvider idP
        {
            get { return provider ?? (provider = SAMLHandlerService.GetIdPInternal(IdProviderId)); }
        }

        public abstract string BuildRequest();

        /// <summary>The provider's address this request goes to.</summary>
        protected virtual string GetServiceUrl()
        {
            return idP.LoginUrl;
        }

        /// <summary>The query parameter that carries the message.</summary>
        protected virtual string MessageParameterName
        {
            get { return "SAMLRequest"; }
        }

        /// <summary>Whether the provider wants this request signed.</summary>
        protected virtual bool MustSign
        {
            get { return false; }
        }

        /// <summary>The address that sends the browser to the provider with this request.</summary>
        public string GetUrl()
        {
            string serviceUrl = GetServiceUrl();
            if (string.IsNullOrEmpty(serviceUrl))
                throw new InvalidOperationException("Identity provider '" + idP.Name + "' has no URL for " + GetType().Name);
            string query = MessageParameterName + "=" + HttpUtility.UrlEncode(SAMLDataCoder.Encode(BuildRequest()));
            if (MustSign)
                query = Sign(query);
            return serviceUrl + (serviceUrl.Contains("?") ? "&" : "?") + query;
        }

        /// <summary>
        /// Signs the query as the HTTP-Redirect binding does: SigAlg is added, and the signature
        /// of "message&amp;SigAlg=..." with the key of the provider's PFX file is the Signature.
        /// </summary>
        private string Sign(string query)
        {
            if (string.IsNullOrEmpty(idP.PfxFilename))
                throw new InvalidOperationException("Identity provider '" + idP.Name + "' signs logouts but has no PFX file");
            X509Certificate2 certificate = new X509Certificate2(idP.PfxFilename, idP.PfxPassword, X509KeyStorageFlags.Exportable);
            query += "&SigAlg=" + HttpUtility.UrlEncode("http://www.w3.org/2001/04/xmldsig-more#rsa-sha256");
            RSA key = certificate.GetRSAPrivateKey();
            byte[] signature = key.SignData(Encoding.UTF8.GetBytes(query), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
            return query + "&Signature=" + HttpUtility.UrlEncode(Convert.ToBase64String(signature));
        }
    }
}
