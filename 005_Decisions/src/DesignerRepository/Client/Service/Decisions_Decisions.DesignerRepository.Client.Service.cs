namespace Decisions.DesignerRepository.Client.Service {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService")]
    public interface IDesignerRepositoryClientService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDesignerRepositoryClientService/GetModules", ReplyAction="http://tempuri.org/IDesignerRepositoryClientService/GetModulesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        string[] GetModules(TorveNor.ServiceLayer.Utilities.AbstractUserContext context);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDesignerRepositoryClientService/GetBranches", ReplyAction="http://tempuri.org/IDesignerRepositoryClientService/GetBranchesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        string[] GetBranches(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string moduleName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDesignerRepositoryClientService/IsEntityFromModule", ReplyAction="http://tempuri.org/IDesignerRepositoryClientService/IsEntityFromModuleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        bool IsEntityFromModule(string entityId, string moduleName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDesignerRepositoryClientService/IsModuleCheckout", ReplyAction="http://tempuri.org/IDesignerRepositoryClientService/IsModuleCheckoutResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        bool IsModuleCheckout(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string moduleName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDesignerRepositoryClientService/GetBranchForModule", ReplyAction="http://tempuri.org/IDesignerRepositoryClientService/GetBranchForModuleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        string GetBranchForModule(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string moduleName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDesignerRepositoryClientService/ModuleExistsOnServer", ReplyAction="http://tempuri.org/IDesignerRepositoryClientService/ModuleExistsOnServerResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        bool ModuleExistsOnServer(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string moduleName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDesignerRepositoryClientService/GetInfoFiles", ReplyAction="http://tempuri.org/IDesignerRepositoryClientService/GetInfoFilesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        ModuleInfoFile[] GetInfoFiles(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleName, string branchName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDesignerRepositoryClientService/GetInfoFilesByDate", ReplyAction="http://tempuri.org/IDesignerRepositoryClientService/GetInfoFilesByDateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        ModuleInfoFile[] GetInfoFilesByDate(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleName, string branchName, System.DateTime date);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDesignerRepositoryClientService/GetInfoFilesByRevision", ReplyAction="http://tempuri.org/IDesignerRepositoryClientService/GetInfoFilesByRevisionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        ModuleInfoFile[] GetInfoFilesByRevision(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleName, string branchName, string revision);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDesignerRepositoryClientService/GetCheckoutResources", ReplyAction="http://tempuri.org/IDesignerRepositoryClientService/GetCheckoutResourcesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        CheckoutResources GetCheckoutResources(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleName, ModuleInfoFile[] repositoryResources);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDesignerRepositoryClientService/StartCheckout", ReplyAction="http://tempuri.org/IDesignerRepositoryClientService/StartCheckoutResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        string StartCheckout(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string moduleName, string branchName, string revisionId, AbstractRepositoryProxyAccessInfo accessInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDesignerRepositoryClientService/StartCheckoutofDate", ReplyAction="http://tempuri.org/IDesignerRepositoryClientService/StartCheckoutofDateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        string StartCheckoutofDate(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string moduleName, string branchName, System.DateTime date);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDesignerRepositoryClientService/CommitCheckout", ReplyAction="http://tempuri.org/IDesignerRepositoryClientService/CommitCheckoutResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        void CommitCheckout(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string checkoutId, AbstractRepositoryProxyAccessInfo accessInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDesignerRepositoryClientService/CancelCheckout", ReplyAction="http://tempuri.org/IDesignerRepositoryClientService/CancelCheckoutResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        void CancelCheckout(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string checkoutId, string errorMessage, AbstractRepositoryProxyAccessInfo accessInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDesignerRepositoryClientService/StartImportResources", ReplyAction="http://tempuri.org/IDesignerRepositoryClientService/StartImportResourcesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        string StartImportResources(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleName, string branchName, string destinationFolderId, CheckoutResources resources, AbstractRepositoryProxyAccessInfo accessInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDesignerRepositoryClientService/IsCheckoutCompleted", ReplyAction="http://tempuri.org/IDesignerRepositoryClientService/IsCheckoutCompletedResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        bool IsCheckoutCompleted(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string importSessionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDesignerRepositoryClientService/GetCheckoutRepositoryResourcesSta" +
            "ts", ReplyAction="http://tempuri.org/IDesignerRepositoryClientService/GetCheckoutRepositoryResourcesSta" +
            "tsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        CheckoutRepositoryResourcesStats GetCheckoutRepositoryResourcesStats(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string importSessionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDesignerRepositoryClientService/RetryCheckoutResources", ReplyAction="http://tempuri.org/IDesignerRepositoryClientService/RetryCheckoutResourcesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        void RetryCheckoutResources(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string importSessionId, string moduleName, string branchName, AbstractRepositoryProxyAccessInfo accessInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDesignerRepositoryClientService/AddMergedIssues", ReplyAction="http://tempuri.org/IDesignerRepositoryClientService/AddMergedIssuesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        void AddMergedIssues(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string importSessionId, CheckoutResources resources);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDesignerRepositoryClientService/AddRemovedIssues", ReplyAction="http://tempuri.org/IDesignerRepositoryClientService/AddRemovedIssuesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        void AddRemovedIssues(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string importSessionId, CheckoutResources resources);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDesignerRepositoryClientService/FinishImportResources", ReplyAction="http://tempuri.org/IDesignerRepositoryClientService/FinishImportResourcesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        TorveNor.ServiceLayer.Services.ImportExport.ImportResult FinishImportResources(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string importSessionId, string moduleName, string branchName, string destinationFolderId, CheckoutResources resources);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDesignerRepositoryClientService/ForceCheckout", ReplyAction="http://tempuri.org/IDesignerRepositoryClientService/ForceCheckoutResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        TorveNor.ServiceLayer.Services.ImportExport.ImportResult ForceCheckout(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleName, string branchName, string destinationFolderId, string revision);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDesignerRepositoryClientService/GetModuleDataForFolder", ReplyAction="http://tempuri.org/IDesignerRepositoryClientService/GetModuleDataForFolderResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        TorveNor.ServiceLayer.Services.ImportExport.ExportModuleData[] GetModuleDataForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleName, string folderId, bool includeSubFolders, bool excludeHistoryFolders, bool excludeHiddenItems);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDesignerRepositoryClientService/GetCheckinInfos", ReplyAction="http://tempuri.org/IDesignerRepositoryClientService/GetCheckinInfosResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        ResourceCheckinInfo[] GetCheckinInfos(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleName, string branchName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDesignerRepositoryClientService/GetRecentChanges", ReplyAction="http://tempuri.org/IDesignerRepositoryClientService/GetRecentChangesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        ResourceCheckinInfo[] GetRecentChanges(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDesignerRepositoryClientService/Checkin", ReplyAction="http://tempuri.org/IDesignerRepositoryClientService/CheckinResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        CheckinResult Checkin(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleName, string branchName, ResourceCheckinInfo[] infos, string notes);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDesignerRepositoryClientService/GetMissingParents", ReplyAction="http://tempuri.org/IDesignerRepositoryClientService/GetMissingParentsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        TorveNor.ServiceLayer.Services.ImportExport.ExportModuleData[] GetMissingParents(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, ResourceCheckinInfo[] infos);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDesignerRepositoryClientService/AddExtraResourceToModule", ReplyAction="http://tempuri.org/IDesignerRepositoryClientService/AddExtraResourceToModuleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        ResourceCheckinInfo[] AddExtraResourceToModule(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.ImportExport.ExportModuleData[] data, string moduleName, string branchName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDesignerRepositoryClientService/GetResourcesToRevert", ReplyAction="http://tempuri.org/IDesignerRepositoryClientService/GetResourcesToRevertResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        ResourceCheckinInfo[] GetResourcesToRevert(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleName, string branchName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDesignerRepositoryClientService/Revert", ReplyAction="http://tempuri.org/IDesignerRepositoryClientService/RevertResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        TorveNor.ServiceLayer.Services.ImportExport.ImportResult Revert(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleName, string branchName, string destinationFolderId, ModuleInfoFile[] resources);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDesignerRepositoryClientService/GetChekinLogs", ReplyAction="http://tempuri.org/IDesignerRepositoryClientService/GetChekinLogsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        ModuleCheckinInfo[] GetChekinLogs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleName, string branchName, int count);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDesignerRepositoryClientService/CalculateDifferences", ReplyAction="http://tempuri.org/IDesignerRepositoryClientService/CalculateDifferencesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        void CalculateDifferences(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDesignerRepositoryClientService/GetLastModuleDifferences", ReplyAction="http://tempuri.org/IDesignerRepositoryClientService/GetLastModuleDifferencesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        DiffModuleClientInfo GetLastModuleDifferences(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDesignerRepositoryClientService/IsRepositoryServerConfigured", ReplyAction="http://tempuri.org/IDesignerRepositoryClientService/IsRepositoryServerConfiguredResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        bool IsRepositoryServerConfigured(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDesignerRepositoryClientService/IsRepositoryServerAccessible", ReplyAction="http://tempuri.org/IDesignerRepositoryClientService/IsRepositoryServerAccessibleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        bool IsRepositoryServerAccessible(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDesignerRepositoryClientService/UserHasValidCredentialsForReposi" +
            "tory", ReplyAction="http://tempuri.org/IDesignerRepositoryClientService/UserHasValidCredentialsForReposi" +
            "toryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        bool UserHasValidCredentialsForRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDesignerRepositoryClientService/UpdateUserCredentials", ReplyAction="http://tempuri.org/IDesignerRepositoryClientService/UpdateUserCredentialsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        void UpdateUserCredentials(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string email, string password, bool updateAccount);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDesignerRepositoryClientService/GetRepositoryUser", ReplyAction="http://tempuri.org/IDesignerRepositoryClientService/GetRepositoryUserResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        string GetRepositoryUser(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDesignerRepositoryClientService/ResetCachedCredentials", ReplyAction="http://tempuri.org/IDesignerRepositoryClientService/ResetCachedCredentialsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        void ResetCachedCredentials(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDesignerRepositoryClientService/GetServerRemovedResources", ReplyAction="http://tempuri.org/IDesignerRepositoryClientService/GetServerRemovedResourcesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        ResourceCheckinInfo[] GetServerRemovedResources(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, DecisionsServiceHost.ModuleResource[] removedClientResources);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDesignerRepositoryClientService/GetClientRemovedResources", ReplyAction="http://tempuri.org/IDesignerRepositoryClientService/GetClientRemovedResourcesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        DecisionsServiceHost.ModuleResource[] GetClientRemovedResources(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string typeName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDesignerRepositoryClientService/RemoveFromClient", ReplyAction="http://tempuri.org/IDesignerRepositoryClientService/RemoveFromClientResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        void RemoveFromClient(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, DecisionsServiceHost.ModuleResource[] resources);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDesignerRepositoryClientService/RemoveModule", ReplyAction="http://tempuri.org/IDesignerRepositoryClientService/RemoveModuleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        void RemoveModule(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleClientInfoId);
    }
}
