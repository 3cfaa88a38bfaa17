/*
 * Carries a single certificate string as a WCF data contract. Its contract name and namespace are
 * fixed, and they must stay as they are for serialized data to match.
 */
namespace Decisions.SAML {
    using System.Runtime.Serialization;

    /// <summary>
    /// An identity provider's signing certificate (base64 DER), as the service sends it.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="X509Cert", Namespace="http://schemas.datacontract.org/2004/07/Decisions.SAML")]
    public class X509Cert : object, System.Runtime.Serialization.IExtensibleDataObject {

        /// <summary>
        /// Holds members the serializer read but this class does not define, so they survive a read
        /// followed by a write.
        /// </summary>
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        private string CertificateField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Certificate {
            get {
                return this.CertificateField;
            }
            set {
                this.CertificateField = value;
            }
        }
    }
}
