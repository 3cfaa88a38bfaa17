// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Accounts.AccountNotFoundException.
using System;

namespace TorveNor.ServiceLayer.Services.Accounts
{
    public class AccountNotFoundException : Exception
    {
        public AccountNotFoundException(string message) : base(message)
        {
        }

        public string AccountID { get; set; }
    }
}
