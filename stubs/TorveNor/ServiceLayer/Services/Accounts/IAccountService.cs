// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Accounts.IAccountService.
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Services.Accounts
{
    /// <summary>The account service's contract (AccountService).</summary>
    [System.ServiceModel.ServiceContract]
    public interface IAccountService
    {
        [System.ServiceModel.OperationContract]
        [System.ServiceModel.FaultContract(typeof(FrameworkFault))]
        Account AddNewAccount(AbstractUserContext userContext, Account account, Group[] groups, string password);

        [System.ServiceModel.OperationContract]
        [System.ServiceModel.FaultContract(typeof(FrameworkFault))]
        Account GetByUserIdentifier(AbstractUserContext userContext, string userIdentifier, bool throwIfMissing);

        [System.ServiceModel.OperationContract]
        [System.ServiceModel.FaultContract(typeof(FrameworkFault))]
        Account GetByID(AbstractUserContext userContext, string accountId);

        /// <summary>Signs a user in (a password or session context) and gives the session's context; throws when it does not sign in.</summary>
        [System.ServiceModel.OperationContract]
        [System.ServiceModel.FaultContract(typeof(FrameworkFault))]
        SessionUserContext LoginUser(AbstractUserContext userContext);

        /// <summary>Throws unless the context stands for an account (e.g. a session that is still open).</summary>
        [System.ServiceModel.OperationContract]
        [System.ServiceModel.FaultContract(typeof(FrameworkFault))]
        void CheckUserContext(AbstractUserContext userContext);

        /// <summary>Ends the context's session.</summary>
        [System.ServiceModel.OperationContract]
        [System.ServiceModel.FaultContract(typeof(FrameworkFault))]
        void Logout(AbstractUserContext userContext);
    }
}
