namespace Decisions.DesignerRepository.Client.Service
{
    using TorveNor.ServiceLayer.Utilities;
    using System;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Decisions.DesignerRepository.Client.Service.IAppStoreService")]
    public interface IAppStoreService
    {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAppStoreService/StartInstallApplicationSession", ReplyAction="http://tempuri.org/IAppStoreService/StartInstallApplicationSessionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" )]
        System.IAsyncResult BeginStartInstallApplicationSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState);
        
        string EndStartInstallApplicationSession(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAppStoreService/FinishSession", ReplyAction="http://tempuri.org/IAppStoreService/FinishSessionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" )]
        System.IAsyncResult BeginFinishSession(string sessionId, System.AsyncCallback callback, object asyncState);
        
        void EndFinishSession(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAppStoreService/GetModulesNameForTree", ReplyAction="http://tempuri.org/IAppStoreService/GetModulesNameForTreeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" )]
        System.IAsyncResult BeginGetModulesNameForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, System.AsyncCallback callback, object asyncState);
        
        string[] EndGetModulesNameForTree(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAppStoreService/GetDescriptionUrl", ReplyAction="http://tempuri.org/IAppStoreService/GetDescriptionUrlResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" )]
        System.IAsyncResult BeginGetDescriptionUrl(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string storageName, string moduleName, System.AsyncCallback callback, object asyncState);
        
        string EndGetDescriptionUrl(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAppStoreService/GetRequiredProjects", ReplyAction="http://tempuri.org/IAppStoreService/GetRequiredProjectsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" )]
        System.IAsyncResult BeginGetRequiredProjects(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string storageName, string moduleName, System.AsyncCallback callback, object asyncState);
        
        string[] EndGetRequiredProjects(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAppStoreService/GetRequiredProjectsBySelectedNode", ReplyAction="http://tempuri.org/IAppStoreService/GetRequiredProjectsBySelectedNodeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" )]
        System.IAsyncResult BeginGetRequiredProjectsBySelectedNode(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string selectedNode, System.AsyncCallback callback, object asyncState);
        
        string[] EndGetRequiredProjectsBySelectedNode(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAppStoreService/GetModuleNameBySelectedNode", ReplyAction="http://tempuri.org/IAppStoreService/GetModuleNameBySelectedNodeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" )]
        System.IAsyncResult BeginGetModuleNameBySelectedNode(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string selectedNode, System.AsyncCallback callback, object asyncState);
        
        string EndGetModuleNameBySelectedNode(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAppStoreService/GetStorageNameBySelectedNode", ReplyAction="http://tempuri.org/IAppStoreService/GetStorageNameBySelectedNodeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" )]
        System.IAsyncResult BeginGetStorageNameBySelectedNode(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string selectedNode, System.AsyncCallback callback, object asyncState);
        
        string EndGetStorageNameBySelectedNode(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAppStoreService/GetDescriptionURLBySelectedNode", ReplyAction="http://tempuri.org/IAppStoreService/GetDescriptionURLBySelectedNodeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" )]
        System.IAsyncResult BeginGetDescriptionURLBySelectedNode(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string selectedNode, System.AsyncCallback callback, object asyncState);
        
        string EndGetDescriptionURLBySelectedNode(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAppStoreService/GetDescriptionBySelectedNode", ReplyAction="http://tempuri.org/IAppStoreService/GetDescriptionBySelectedNodeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" )]
        System.IAsyncResult BeginGetDescriptionBySelectedNode(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string selectedNode, System.AsyncCallback callback, object asyncState);
        
        string EndGetDescriptionBySelectedNode(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAppStoreService/GetModuleCreatedBy", ReplyAction="http://tempuri.org/IAppStoreService/GetModuleCreatedByResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" )]
        System.IAsyncResult BeginGetModuleCreatedBy(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string selectedNode, System.AsyncCallback callback, object asyncState);
        
        string EndGetModuleCreatedBy(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAppStoreService/GetModuleCreatedOn", ReplyAction="http://tempuri.org/IAppStoreService/GetModuleCreatedOnResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" )]
        System.IAsyncResult BeginGetModuleCreatedOn(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string selectedNode, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<System.DateTime> EndGetModuleCreatedOn(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAppStoreService/ForceCopy", ReplyAction="http://tempuri.org/IAppStoreService/ForceCopyResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" )]
        System.IAsyncResult BeginForceCopy(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string selectedNode, System.AsyncCallback callback, object asyncState);
        
        bool EndForceCopy(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAppStoreService/CanInstall", ReplyAction="http://tempuri.org/IAppStoreService/CanInstallResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" )]
        System.IAsyncResult BeginCanInstall(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string selectedNode, System.AsyncCallback callback, object asyncState);
        
        bool EndCanInstall(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAppStoreService/GetModuleWithDescription", ReplyAction="http://tempuri.org/IAppStoreService/GetModuleWithDescriptionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" )]
        System.IAsyncResult BeginGetModuleWithDescription(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string storageName, string moduleName, System.AsyncCallback callback, object asyncState);
        
        Decisions.DesignerRepository.Client.Service.ModuleDetails EndGetModuleWithDescription(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAppStoreService/GetProjectCopyContextId", ReplyAction="http://tempuri.org/IAppStoreService/GetProjectCopyContextIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" )]
        System.IAsyncResult BeginGetProjectCopyContextId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string selectedNode, string targetFolderId, System.AsyncCallback callback, object asyncState);
        
        string EndGetProjectCopyContextId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAppStoreService/CopyAppFolderByContextId", ReplyAction="http://tempuri.org/IAppStoreService/CopyAppFolderByContextIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" )]
        System.IAsyncResult BeginCopyAppFolderByContextId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string contextId, System.AsyncCallback callback, object asyncState);
        
        void EndCopyAppFolderByContextId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAppStoreService/GetModuleResources", ReplyAction="http://tempuri.org/IAppStoreService/GetModuleResourcesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" )]
        System.IAsyncResult BeginGetModuleResources(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string storageName, string appName, System.AsyncCallback callback, object asyncState);
        
        CheckoutResources EndGetModuleResources(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAppStoreService/GetAccessInfo", ReplyAction="http://tempuri.org/IAppStoreService/GetAccessInfoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" )]
        System.IAsyncResult BeginGetAccessInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string storageName, System.AsyncCallback callback, object asyncState);
        
        AbstractRepositoryProxyAccessInfo EndGetAccessInfo(System.IAsyncResult result);
    }
}
