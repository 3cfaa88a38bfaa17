// Stand-in for the platform's type TorveNor.ServiceLayer.AuthenticatedService.
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer
{
    /// <summary>
    /// The base of a service whose calls carry the caller's user context. It also gives every
    /// service the calls a client signs in with (the operations its generated contracts declare).
    /// </summary>
    public abstract class AuthenticatedService : IAuthenticatedService
    {
        /// <summary>Signs in with an e-mail address and password and gives the session's context.</summary>
        public virtual SessionUserContext GetSessionUserContext(string userId, string password)
        {
            return AccountService.Instance.LoginUser(new PasswordCredentialsUserContext(userId, password));
        }

        /// <summary>A context that carries the credentials themselves, once they are checked.</summary>
        public virtual PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password)
        {
            PasswordCredentialsUserContext context = AccountService.Instance.GetPasswordUserContext(userId, password);
            AccountService.Instance.CheckUserContext(context);
            return context;
        }

        public virtual GuestUserContext GetGuestUserContext()
        {
            return new GuestUserContext();
        }
    }
}
