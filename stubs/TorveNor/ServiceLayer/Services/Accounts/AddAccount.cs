// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Accounts.AddAccount.
namespace TorveNor.ServiceLayer.Services.Accounts
{
    /// <summary>The form of the Add Account action: the new account of a folder (AccountService.AddAccountData adds it).</summary>
    public class AddAccount
    {
        public AddAccount(string folderId)
        {
            FolderId = folderId;
        }

        public string FolderId { get; private set; }

        public string EmailAddress { get; set; }

        public string Password { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }
    }
}
