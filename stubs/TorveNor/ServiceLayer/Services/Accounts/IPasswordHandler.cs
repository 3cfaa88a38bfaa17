// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Accounts.IPasswordHandler.
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Services.Accounts
{
    /// <summary>
    /// Checks the passwords of accounts somewhere else than the platform (a module's handler, found
    /// among the loaded assemblies): AccountService asks it for the account of a user id and
    /// password that the platform's own passwords do not sign in.
    /// </summary>
    public interface IPasswordHandler
    {
        bool IsPasswordValid(Account account, string password);

        /// <summary>Whether the passwords are kept by the platform (false: by the handler).</summary>
        bool PasswordsMaintainedInSystem { get; }

        /// <summary>The account that the user id and password sign in, else null.</summary>
        Account GetAccount(string userId, string password);

        /// <summary>Throws unless the handler accepts the context.</summary>
        void CheckUserContext(AbstractUserContext context);
    }
}
