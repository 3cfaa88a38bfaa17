// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Account.AccountData.
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Services.Account
{
    /// <summary>An account as the platform's client services pass it (id, e-mail address, name).</summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Services.Account")]
    public class AccountData
    {
        [DataMember]
        public string AccountID { get; set; }

        [DataMember]
        public string EmailAddress { get; set; }

        [DataMember]
        public string EntityName { get; set; }
    }
}
