// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ServerManagement.AccountInfo.
using System.Runtime.Serialization;
using TorveNor.ServiceLayer.Services.Accounts;

namespace TorveNor.ServiceLayer.Services.ServerManagement
{
    // The platform also has a namespace TorveNor.ServiceLayer.Services.Account; this names the type.
    using Account = TorveNor.ServiceLayer.Services.Accounts.Account;

    /// <summary>An account of an instance, as the control instance tells it to the instance.</summary>
    [DataContract]
    public class AccountInfo
    {
        public AccountInfo()
        {
        }

        public AccountInfo(Account account)
        {
            Account = account;
        }

        [DataMember]
        public Account Account { get; set; }

        [DataMember]
        public bool IsInstanceAdmin { get; set; }
    }
}
