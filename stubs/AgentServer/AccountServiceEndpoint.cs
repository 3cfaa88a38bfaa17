// Stand-in for the hosting of the platform's account service as "AccountService".
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Services.Accounts
{
    [AutoRegisterService("AccountService", typeof(IAccountService))]
    public class AccountServiceEndpoint : IAccountService
    {
        public Account AddNewAccount(AbstractUserContext userContext, Account account, Group[] groups, string password)
        {
            return AccountService.Instance.AddNewAccount(userContext, account, groups, password);
        }

        public Account GetByUserIdentifier(AbstractUserContext userContext, string userIdentifier, bool throwIfMissing)
        {
            return AccountService.Instance.GetByUserIdentifier(userContext, userIdentifier, throwIfMissing);
        }

        public Account GetByID(AbstractUserContext userContext, string accountId)
        {
            return AccountService.Instance.GetByID(userContext, accountId);
        }

        public SessionUserContext LoginUser(AbstractUserContext userContext)
        {
            return AccountService.Instance.LoginUser(userContext);
        }

        public void CheckUserContext(AbstractUserContext userContext)
        {
            AccountService.Instance.CheckUserContext(userContext);
        }

        public void Logout(AbstractUserContext userContext)
        {
            AccountService.Instance.Logout(userContext);
        }
    }
}
