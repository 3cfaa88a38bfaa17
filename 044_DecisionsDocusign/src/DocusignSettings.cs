using System.Runtime.Serialization;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor.ServiceLayer;

namespace Decisions.Docusign
{
    /// <summary>
    /// The DocuSign account that the steps send with: the API address (empty: the demo
    /// environment), the user's credentials, the integrator key and the account id.
    /// </summary>
    [ORMEntity]
    [DataContract]
    public class DocusignSettings : AbstractModuleSettings
    {
        [ORMField]
        [DataMember]
        [PropertyClassification(0, "API Address", "DocuSign")]
        public string ServiceUrl { get; set; }

        [ORMField]
        [DataMember]
        [PropertyClassification(1, "User Name", "DocuSign")]
        public string UserName { get; set; }

        [ORMField(typeof(EncryptedConverter))]
        [DataMember]
        [PasswordText]
        [PropertyClassification(2, "Password", "DocuSign")]
        public string Password { get; set; }

        [ORMField]
        [DataMember]
        [PropertyClassification(3, "Integrator Key", "DocuSign")]
        public string IntegratorKey { get; set; }

        [ORMField]
        [DataMember]
        [PropertyClassification(4, "Account Id", "DocuSign")]
        public string AccountId { get; set; }
    }
}
