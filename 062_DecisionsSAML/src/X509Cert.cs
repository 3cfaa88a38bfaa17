using System;
using System.Runtime.Serialization;
using System.Security.Cryptography.X509Certificates;
using TorveNor.Design.ConfigurationStorage.Attributes;

namespace Decisions.SAML
{
    /// <summary>An identity provider's signing certificate, as its metadata gives it (base64 DER).</summary>
    [DataContract]
    [Writable]
    public class X509Cert
    {
        [DataMember]
        [WritableValue]
        public string Certificate { get; set; }

        /// <summary>The certificate itself; the text may hold line breaks and spaces.</summary>
        public X509Certificate2 GetCertificate()
        {
            string base64 = string.Concat((Certificate ?? string.Empty).Split((char[])null, StringSplitOptions.RemoveEmptyEntries));
            return new X509Certificate2(Convert.FromBase64String(base64));
        }

        public override string ToString()
        {
            try
            {
                X509Certificate2 certificate = GetCertificate();
                return certificate.Subject + " (until " + certificate.NotAfter.ToString("yyyy-MM-dd") + ")";
            }
            catch (Exception)
            {
                return "(invalid certificate)";
            }
        }
    }
}
