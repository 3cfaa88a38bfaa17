namespace Decisions.DesignerRepository.Client.Service {

  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  public class DesignerRepositoryClientServiceWCFClient : System.ServiceModel.ClientBase<Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService>, Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService {
    
    public DesignerRepositoryClientServiceWCFClient() {
    }
    
    public DesignerRepositoryClientServiceWCFClient(string endpointConfigurationName) : 
        base(endpointConfigurationName) {
    }
    
    public DesignerRepositoryClientServiceWCFClient(string endpointConfigurationName, string remoteAddress) : 
        base(endpointConfigurationName, remoteAddress) {
    }
    
    public DesignerRepositoryClientServiceWCFClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
        base(endpointConfigurationName, remoteAddress) {
    }
    
    public DesignerRepositoryClientServiceWCFClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
        base(binding, remoteAddress) {
    }
    
    public string[] GetModules(TorveNor.ServiceLayer.Utilities.AbstractUserContext context) {
      return base.Channel.GetModules(context);
    }
    
    public string[] GetBranches(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string moduleName) {
      return base.Channel.GetBranches(context, moduleName);
    }
    
    public bool IsEntityFromModule(string entityId, string moduleName) {
      return base.Channel.IsEntityFromModule(entityId, moduleName);
    }
    
    public bool IsModuleCheckout(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string moduleName) {
      return base.Channel.IsModuleCheckout(context, moduleName);
    }
    
    public string GetBranchForModule(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string moduleName) {
      return base.Channel.GetBranchForModule(context, moduleName);
    }
    
    public bool ModuleExistsOnServer(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string moduleName) {
      return base.Channel.ModuleExistsOnServer(context, moduleName);
    }
    
    public ModuleInfoFile[] GetInfoFiles(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleName, string branchName) {
      return base.Channel.GetInfoFiles(userContext, moduleName, branchName);
    }
    
    public ModuleInfoFile[] GetInfoFilesByDate(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleName, string branchName, System.DateTime date) {
      return base.Channel.GetInfoFilesByDate(userContext, moduleName, branchName, date);
    }
    
    public ModuleInfoFile[] GetInfoFilesByRevision(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleName, string branchName, string revision) {
      return base.Channel.GetInfoFilesByRevision(userContext, moduleName, branchName, revision);
    }
    
    public CheckoutResources GetCheckoutResources(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleName, ModuleInfoFile[] repositoryResources) {
      return base.Channel.GetCheckoutResources(userContext, moduleName, repositoryResources);
    }
    
    public string StartCheckout(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string moduleName, string branchName, string revisionId, AbstractRepositoryProxyAccessInfo accessInfo) {
      return base.Channel.StartCheckout(context, moduleName, branchName, revisionId, accessInfo);
    }
    
    public string StartCheckoutofDate(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string moduleName, string branchName, System.DateTime date) {
      return base.Channel.StartCheckoutofDate(context, moduleName, branchName, date);
    }
    
    public void CommitCheckout(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string checkoutId, AbstractRepositoryProxyAccessInfo accessInfo) {
      base.Channel.CommitCheckout(context, checkoutId, accessInfo);
    }
    
    public void CancelCheckout(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string checkoutId, string errorMessage, AbstractRepositoryProxyAccessInfo accessInfo) {
      base.Channel.CancelCheckout(context, checkoutId, errorMessage, accessInfo);
    }
    
    public string StartImportResources(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleName, string branchName, string destinationFolderId, CheckoutResources resources, AbstractRepositoryProxyAccessInfo accessInfo) {
      return base.Channel.StartImportResources(userContext, moduleName, branchName, destinationFolderId, resources, accessInfo);
    }
    
    public bool IsCheckoutCompleted(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string importSessionId) {
      return base.Channel.IsCheckoutCompleted(userContext, importSessionId);
    }
    
    public CheckoutRepositoryResourcesStats GetCheckoutRepositoryResourcesStats(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string importSessionId) {
      return base.Channel.GetCheckoutRepositoryResourcesStats(userContext, importSessionId);
    }
    
    public void RetryCheckoutResources(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string importSessionId, string moduleName, string branchName, AbstractRepositoryProxyAccessInfo accessInfo) {
      base.Channel.RetryCheckoutResources(userContext, importSessionId, moduleName, branchName, accessInfo);
    }
    
    public void AddMergedIssues(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string importSessionId, CheckoutResources resources) {
      base.Channel.AddMergedIssues(userContext, importSessionId, resources);
    }
    
    public void AddRemovedIssues(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string importSessionId, CheckoutResources resources) {
      base.Channel.AddRemovedIssues(userContext, importSessionId, resources);
    }
    
    public TorveNor.ServiceLayer.Services.ImportExport.ImportResult FinishImportResources(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string importSessionId, string moduleName, string branchName, string destinationFolderId, CheckoutResources resources) {
      return base.Channel.FinishImportResources(userContext, importSessionId, moduleName, branchName, destinationFolderId, resources);
    }
    
    public TorveNor.ServiceLayer.Services.ImportExport.ImportResult ForceCheckout(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleName, string branchName, string destinationFolderId, string revision) {
      return base.Channel.ForceCheckout(userContext, moduleName, branchName, destinationFolderId, revision);
    }
    
    public TorveNor.ServiceLayer.Services.ImportExport.ExportModuleData[] GetModuleDataForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleName, string folderId, bool includeSubFolders, bool excludeHistoryFolders, bool excludeHiddenItems) {
      return base.Channel.GetModuleDataForFolder(userContext, moduleName, folderId, includeSubFolders, excludeHistoryFolders, excludeHiddenItems);
    }
    
    public ResourceCheckinInfo[] GetCheckinInfos(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleName, string branchName) {
      return base.Channel.GetCheckinInfos(userContext, moduleName, branchName);
    }
    
    public ResourceCheckinInfo[] GetRecentChanges(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
      return base.Channel.GetRecentChanges(userContext);
    }
    
    public CheckinResult Checkin(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleName, string branchName, ResourceCheckinInfo[] infos, string notes) {
      return base.Channel.Checkin(userContext, moduleName, branchName, infos, notes);
    }
    
    public TorveNor.ServiceLayer.Services.ImportExport.ExportModuleData[] GetMissingParents(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, ResourceCheckinInfo[] infos) {
      return base.Channel.GetMissingParents(userContext, infos);
    }
    
    public ResourceCheckinInfo[] AddExtraResourceToModule(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.ImportExport.ExportModuleData[] data, string moduleName, string branchName) {
      return base.Channel.AddExtraResourceToModule(userContext, data, moduleName, branchName);
    }
    
    public ResourceCheckinInfo[] GetResourcesToRevert(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleName, string branchName) {
      return base.Channel.GetResourcesToRevert(userContext, moduleName, branchName);
    }
    
    public TorveNor.ServiceLayer.Services.ImportExport.ImportResult Revert(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleName, string branchName, string destinationFolderId, ModuleInfoFile[] resources) {
      return base.Channel.Revert(userContext, moduleName, branchName, destinationFolderId, resources);
    }
    
    public ModuleCheckinInfo[] GetChekinLogs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleName, string branchName, int count) {
      return base.Channel.GetChekinLogs(userContext, moduleName, branchName, count);
    }
    
    public void CalculateDifferences(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleName) {
      base.Channel.CalculateDifferences(userContext, moduleName);
    }
    
    public DiffModuleClientInfo GetLastModuleDifferences(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
      return base.Channel.GetLastModuleDifferences(userContext);
    }
    
    public bool IsRepositoryServerConfigured(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
      return base.Channel.IsRepositoryServerConfigured(userContext);
    }
    
    public bool IsRepositoryServerAccessible(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
      return base.Channel.IsRepositoryServerAccessible(userContext);
    }
    
    public bool UserHasValidCredentialsForRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
      return base.Channel.UserHasValidCredentialsForRepository(userContext);
    }
    
    public void UpdateUserCredentials(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string email, string password, bool updateAccount) {
      base.Channel.UpdateUserCredentials(userContext, email, password, updateAccount);
    }
    
    public string GetRepositoryUser(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
      return base.Channel.GetRepositoryUser(userContext);
    }
    
    public void ResetCachedCredentials(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
      base.Channel.ResetCachedCredentials(userContext);
    }
    
    public ResourceCheckinInfo[] GetServerRemovedResources(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, DecisionsServiceHost.ModuleResource[] removedClientResources) {
      return base.Channel.GetServerRemovedResources(userContext, removedClientResources);
    }
    
    public DecisionsServiceHost.ModuleResource[] GetClientRemovedResources(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string typeName) {
      return base.Channel.GetClientRemovedResources(userContext, entityId, typeName);
    }
    
    public void RemoveFromClient(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, DecisionsServiceHost.ModuleResource[] resources) {
      base.Channel.RemoveFromClient(userContext, resources);
    }
    
    public void RemoveModule(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleClientInfoId) {
      base.Channel.RemoveModule(userContext, moduleClientInfoId);
    }
  }
}
