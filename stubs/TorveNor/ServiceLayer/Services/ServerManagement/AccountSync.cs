// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ServerManagement.AccountSync.
using System;
using System.Runtime.Serialization;
using TorveNor.ServiceLayer.Services.Accounts;

namespace TorveNor.ServiceLayer.Services.ServerManagement
{
    // The platform also has a namespace TorveNor.ServiceLayer.Services.Account; this names the type.
    using Account = TorveNor.ServiceLayer.Services.Accounts.Account;

    /// <summary>One account change sent to another instance: the account, what to do with it, and
    /// whether the account administers the instance.</summary>
    [DataContract]
    public class AccountSync
    {
        public AccountSync()
        {
        }

        public AccountSync(Account account)
        {
            Account = account;
        }

        [DataMember]
        public Account Account { get; set; }

        [DataMember]
        public AccountSyncType TypeOfSync { get; set; }

        [DataMember]
        public bool IsInstanceAdmin { get; set; }

        /// <summary>Copies the sent account's id, name, e-mail address and sign-in kind onto an account.</summary>
        public void UpdateAccount(Account account)
        {
            if (Account.AccountID != null)
            {
                account.AccountID = Account.AccountID;
            }
            account.EntityName = Account.EntityName;
            account.EntityDescription = Account.EntityDescription;
            account.EmailAddress = Account.EmailAddress;
            account.AuthenticationType = Account.AuthenticationType;
        }

        /// <summary>Records on the account that its user signed in (on the sending instance).</summary>
        public void CreateLoginHistory(Account account)
        {
            account.State = "Logged in " + DateTime.Now.ToString("u");
        }
    }
}
