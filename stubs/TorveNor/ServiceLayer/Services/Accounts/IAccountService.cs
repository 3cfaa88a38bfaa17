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
    }
}
