namespace Decisions.DesignerRepository.Client.Service {
  
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Decisions.DesignerRepository.Client.Service.IAppStoreService")]
  public interface IAppStoreService {
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppStoreService/StartInstallApplicationSession", ReplyAction="http://tempuri.org/IAppStoreService/StartInstallApplicationSessionResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
        "")]
    string StartInstallApplicationSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppStoreService/FinishSession", ReplyAction="http://tempuri.org/IAppStoreService/FinishSessionResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
        "")]
    void FinishSession(string sessionId);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppStoreService/GetModulesNameForTree", ReplyAction="http://tempuri.org/IAppStoreService/GetModulesNameForTreeResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
        "")]
    string[] GetModulesNameForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppStoreService/GetDescriptionUrl", ReplyAction="http://tempuri.org/IAppStoreService/GetDescriptionUrlResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
        "")]
    string GetDescriptionUrl(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string storageName, string moduleName);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppStoreService/GetRequiredProjects", ReplyAction="http://tempuri.org/IAppStoreService/GetRequiredProjectsResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
        "")]
    string[] GetRequiredProjects(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string storageName, string moduleName);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppStoreService/GetRequiredProjectsBySelectedNode", ReplyAction="http://tempuri.org/IAppStoreService/GetRequiredProjectsBySelectedNodeResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
        "")]
    string[] GetRequiredProjectsBySelectedNode(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string selectedNode);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppStoreService/GetModuleNameBySelectedNode", ReplyAction="http://tempuri.org/IAppStoreService/GetModuleNameBySelectedNodeResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
        "")]
    string GetModuleNameBySelectedNode(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string selectedNode);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppStoreService/GetStorageNameBySelectedNode", ReplyAction="http://tempuri.org/IAppStoreService/GetStorageNameBySelectedNodeResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
        "")]
    string GetStorageNameBySelectedNode(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string selectedNode);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppStoreService/GetDescriptionURLBySelectedNode", ReplyAction="http://tempuri.org/IAppStoreService/GetDescriptionURLBySelectedNodeResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
        "")]
    string GetDescriptionURLBySelectedNode(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string selectedNode);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppStoreService/GetDescriptionBySelectedNode", ReplyAction="http://tempuri.org/IAppStoreService/GetDescriptionBySelectedNodeResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
        "")]
    string GetDescriptionBySelectedNode(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string selectedNode);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppStoreService/GetModuleCreatedBy", ReplyAction="http://tempuri.org/IAppStoreService/GetModuleCreatedByResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
        "")]
    string GetModuleCreatedBy(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string selectedNode);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppStoreService/GetModuleCreatedOn", ReplyAction="http://tempuri.org/IAppStoreService/GetModuleCreatedOnResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
        "")]
    System.Nullable<System.DateTime> GetModuleCreatedOn(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string selectedNode);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppStoreService/ForceCopy", ReplyAction="http://tempuri.org/IAppStoreService/ForceCopyResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
        "")]
    bool ForceCopy(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string selectedNode);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppStoreService/CanInstall", ReplyAction="http://tempuri.org/IAppStoreService/CanInstallResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
        "")]
    bool CanInstall(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string selectedNode);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppStoreService/GetModuleWithDescription", ReplyAction="http://tempuri.org/IAppStoreService/GetModuleWithDescriptionResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
        "")]
    ModuleDetails GetModuleWithDescription(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string storageName, string moduleName);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppStoreService/GetProjectCopyContextId", ReplyAction="http://tempuri.org/IAppStoreService/GetProjectCopyContextIdResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
        "")]
    string GetProjectCopyContextId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string selectedNode, string targetFolderId);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppStoreService/CopyAppFolderByContextId", ReplyAction="http://tempuri.org/IAppStoreService/CopyAppFolderByContextIdResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
        "")]
    void CopyAppFolderByContextId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string contextId);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppStoreService/GetModuleResources", ReplyAction="http://tempuri.org/IAppStoreService/GetModuleResourcesResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
        "")]
    CheckoutResources GetModuleResources(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string storageName, string appName);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppStoreService/GetAccessInfo", ReplyAction="http://tempuri.org/IAppStoreService/GetAccessInfoResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
        "")]
    AbstractRepositoryProxyAccessInfo GetAccessInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string storageName);
  }
}
