// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Accounts.AccountAndGroupsReturn.
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Services.Accounts
{
    /// <summary>The accounts and groups a list of ids names, and the ids that name neither.</summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Services.Accounts")]
    public class AccountAndGroupsReturn
    {
        [DataMember]
        public Account[] AccountsInfo { get; set; }

        [DataMember]
        public Group[] GroupInfo { get; set; }

        [DataMember]
        public string[] BadIds { get; set; }
    }
}
