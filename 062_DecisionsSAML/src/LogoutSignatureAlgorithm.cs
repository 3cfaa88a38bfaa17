/*
 * Offers two RSA signature algorithm choices, each labelled for display by its Description
 * attribute.
 */
using System.Security.Cryptography.Xml;

namespace Decisions.SAML
{    
    using System.ComponentModel;

    using TorveNor.Design.ConfigurationStorage.Attributes;

    public enum LogoutSignatureAlgorithm
    {
        [Description("RSA-SHA1")] RsaSha1,
        [Description("RSA-SHA256")] RsaSha256,
    }
}
