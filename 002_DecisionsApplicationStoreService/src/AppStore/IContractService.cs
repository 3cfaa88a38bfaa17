/*
 * Declares the WCF contract for contracts handled as extensible folders. It creates a contract
 * under a parent folder, taking an account email and password in the same call, and looks a
 * contract up by company.
 */
using System.ServiceModel;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.ApplicationStore.Service.AppStore
{
    [ServiceContract]
    public interface IContractService
        : IExtensibleFolderService<Contract>
    {
        [OperationContract]
        string CreateContract(AbstractUserContext userContext, string parentFolderId, string accountEmail, string accountPassword, Contract contract);

        [OperationContract]
        Contract GetContractByCompany(AbstractUserContext userContext, string company);
    }
}
