/*
 * Declares the WCF contract that links contracts to applications, on top of the inherited
 * IBaseEntityService<ContractApplication> operations. It adds, reads and lists ContractApplication
 * records keyed by contract folder id, and sets a contract's applications from a list.
 */
using System.ServiceModel;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.ApplicationStore.Service.AppStore
{
    [ServiceContract]
    public interface IContractApplicationService
    : IBaseEntityService<ContractApplication>
    {
        [OperationContract]
        string AddContractApplication(AbstractUserContext auc, string contractFolderId, string applicationFolderId);

        [OperationContract]
        ContractApplication GetContractApplication(AbstractUserContext userContext, string contractFolderId, string applicationFolderId);

        [OperationContract]
        ContractApplication[] GetContractApplications(AbstractUserContext userContext, string contractFolderId);

        /// <summary>
        /// This operation takes application names, while AddContractApplication and
        /// GetContractApplication take an application folder id.
        /// </summary>
        [OperationContract]
        void SetContractApplications(AbstractUserContext userContext, string contractFolderId, string[] applicationNames);
    }
}
