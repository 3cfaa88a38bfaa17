// Stand-in for the platform's sessions (TorveNor.ServiceLayer.Services.Accounts).
using System;
using TorveNor.Data.ORMapper;

namespace TorveNor.ServiceLayer.Services.Accounts
{
    /// <summary>A signed-in session of an account (table account_session).</summary>
    [ORMEntity("account_session")]
    public class AccountSession : BaseORMEntity
    {
        [ORMPrimaryKeyField]
        private string sessionId;

        [ORMField(typeof(KeyFieldConverter))]
        private string accountId;

        [ORMField]
        private DateTime createdOnDate;

        public string SessionId
        {
            get { return sessionId; }
            set { sessionId = value; }
        }

        public string AccountId
        {
            get { return accountId; }
            set { accountId = value; }
        }

        public DateTime CreatedOnDate
        {
            get { return createdOnDate; }
            set { createdOnDate = value; }
        }
    }
}
