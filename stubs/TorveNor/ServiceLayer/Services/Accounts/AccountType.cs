// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Accounts.AccountType.

namespace TorveNor.ServiceLayer.Services.Accounts
{
    /// <summary>The kind of an account.</summary>
    public enum AccountType
    {
        Employee,
        Site,
        SpecificAccounts
    }
}
