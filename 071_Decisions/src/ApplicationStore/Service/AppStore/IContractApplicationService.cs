/*
 * Declares the WCF contract that links a contract folder to applications and to installable
 * modules, on top of IBaseEntityService<ContractApplication>. Both kinds of link use the same
 * calls: add one link by two folder ids and get a string back, get one link or all links of a
 * contract, or replace the whole list at once.
 */
using System.ServiceModel;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using Decisions.Hosting.Service.Contract;

namespace Decisions.ApplicationStore.Service.AppStore
{
    [ServiceContract]
    public interface IContractApplicationService : IBaseEntityService<ContractApplication>
    {
        [OperationContract]
        string AddContractApplication(AbstractUserContext auc, string contractFolderId, string applicationFolderId);
        [OperationContract]
        ContractApplication GetContractApplication(AbstractUserContext userContext, string contractFolderId, string applicationFolderId);
        [OperationContract]
        ContractApplication[] GetContractApplications(AbstractUserContext userContext, string contractFolderId);
        /// <summary>
        /// Unlike Add and Get, which take an application folder id, Set takes application names.
        /// </summary>
        [OperationContract]
        void SetContractApplications(AbstractUserContext userContext, string contractFolderId, string[] applicationNames);

        [OperationContract]
        string AddInstallableModule(AbstractUserContext auc, string contractFolderId, string moduleFolderId);
        [OperationContract]
        void SetInstallableModules(AbstractUserContext userContext, string contractFolderId, string[] installableModules);
        [OperationContract]
        ContractInstallableModule[] GetInstallableModules(AbstractUserContext abstractUserContext, string contractFolderId);
        [OperationContract]
        ContractInstallableModule GetInstallableModule(AbstractUserContext userContext, string contractFolderId, string moduleFolderId);
    }
}
