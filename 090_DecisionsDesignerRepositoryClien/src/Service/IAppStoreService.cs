/*
 * Declares a WCF service contract for browsing and installing applications from a store. Each
 * member is exposed as a remote operation through the System.ServiceModel attributes. Most
 * operations take an AbstractUserContext together with a session id string, which
 * StartInstallApplicationSession returns and FinishSession receives. A module is addressed either
 * by a selectedNode string or by a storage name plus module name pair. The copy operations and the
 * two resource and access lookups take no session id. Warning 1591, which flags public members
 * without XML documentation, is turned off for this file and restored at its end.
 */
#pragma warning disable 1591

namespace Decisions.DesignerRepository.Client.Service {
    
    
    /// <summary>
    /// The contract attribute lets WCF generate client proxies and service endpoints from this
    /// interface.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute()]
    public interface IAppStoreService {
        
        /// <summary>
        /// Returns a session id string; the session-scoped operations below take it as their
        /// sessionId argument.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        string StartInstallApplicationSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext);
        
        /// <summary>
        /// Takes only the session id and no user context, so any caller holding the id can end the
        /// session.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        void FinishSession(string sessionId);
        
        /// <summary>
        /// Returns plain strings for the tree nodes; the BySelectedNode lookups below take one of
        /// these node strings back.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        string[] GetModulesNameForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId);
        
        [System.ServiceModel.OperationContractAttribute()]
        string GetDescriptionUrl(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string storageName, string moduleName);
        
        /// <summary>
        /// Returns the projects required by a module that is addressed by its storage name and
        /// module name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        string[] GetRequiredProjects(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string storageName, string moduleName);
        
        [System.ServiceModel.OperationContractAttribute()]
        string[] GetRequiredProjectsBySelectedNode(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string selectedNode);
        
        [System.ServiceModel.OperationContractAttribute()]
        string GetModuleNameBySelectedNode(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string selectedNode);
        
        [System.ServiceModel.OperationContractAttribute()]
        string GetStorageNameBySelectedNode(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string selectedNode);
        
        [System.ServiceModel.OperationContractAttribute()]
        string GetDescriptionURLBySelectedNode(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string selectedNode);
        
        [System.ServiceModel.OperationContractAttribute()]
        string GetDescriptionBySelectedNode(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string selectedNode);
        
        [System.ServiceModel.OperationContractAttribute()]
        string GetModuleCreatedBy(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string selectedNode);
        
        /// <summary>
        /// The nullable return lets the service report that no creation date is known.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Nullable<System.DateTime> GetModuleCreatedOn(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string selectedNode);
        
        [System.ServiceModel.OperationContractAttribute()]
        bool ForceCopy(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string selectedNode);
        
        [System.ServiceModel.OperationContractAttribute()]
        bool CanInstall(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string selectedNode);
        
        /// <summary>
        /// Returns richer module data than the single-value lookups that are addressed by node.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ModuleDetails GetModuleWithDescription(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string storageName, string moduleName);
        
        /// <summary>
        /// Returns a context id for copying the selected node into the target folder; the copy
        /// itself is carried out by a separate call.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        string GetProjectCopyContextId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string selectedNode, string targetFolderId);
        
        /// <summary>
        /// Takes only a user context and a context id, with no session id or node.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        void CopyAppFolderByContextId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string contextId);
        
        /// <summary>
        /// Addresses the module by storage name and appName, and takes no session id.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        CheckoutResources GetModuleResources(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string storageName, string appName);

        /// <summary>
        /// Access info is looked up per storage name only.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        AbstractRepositoryProxyAccessInfo GetAccessInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string storageName);
    }
}

#pragma warning restore 1591
