// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Accounts.UserAuthenticationType.
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Services.Accounts
{
    /// <summary>How an account signs in.</summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Services.Accounts")]
    public enum UserAuthenticationType
    {
        [EnumMember] BuiltIn,
        [EnumMember] LocalDatabase,
        [EnumMember] SAML,
        [EnumMember] Both,
        /// <summary>Another name of LocalDatabase (007's accounts name it so).</summary>
        Local = LocalDatabase
    }
}
