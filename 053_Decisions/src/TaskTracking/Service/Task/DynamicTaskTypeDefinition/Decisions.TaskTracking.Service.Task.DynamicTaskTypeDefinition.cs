namespace Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskCommonAction" +
        "Service")]
    public interface ITaskCommonActionService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAuthenticatedService/GetSessionUserContext", ReplyAction="http://tempuri.org/IAuthenticatedService/GetSessionUserContextResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(string userId, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAuthenticatedService/GetPasswordUserContext", ReplyAction="http://tempuri.org/IAuthenticatedService/GetPasswordUserContextResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAuthenticatedService/GetGuestUserContext", ReplyAction="http://tempuri.org/IAuthenticatedService/GetGuestUserContextResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITaskCommonActionService/GetRootClassificationsForTask", ReplyAction="http://tempuri.org/ITaskCommonActionService/GetRootClassificationsForTaskRespon" +
            "se")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        string[] GetRootClassificationsForTask(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskFolderId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITaskCommonActionService/GetChildClassificationsForTask", ReplyAction="http://tempuri.org/ITaskCommonActionService/GetChildClassificationsForTaskRespo" +
            "nse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        string[] GetChildClassificationsForTask(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskFolderId, string[] path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITaskCommonActionService/SetTaskClassification", ReplyAction="http://tempuri.org/ITaskCommonActionService/SetTaskClassificationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        string[] SetTaskClassification(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskFolderId, string[] path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITaskCommonActionService/GetContactforTask", ReplyAction="http://tempuri.org/ITaskCommonActionService/GetContactforTaskResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TaskContact[] GetContactforTask(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskFolderId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITaskCommonActionService/GetAssetsForAccountLinkedToTask", ReplyAction="http://tempuri.org/ITaskCommonActionService/GetAssetsForAccountLinkedToTaskR" +
            "esponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Services.Folder.Folder[] GetAssetsForAccountLinkedToTask(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskFolderId, string accountId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITaskCommonActionService/GetAccountAssetsNotLinkedToTask", ReplyAction="http://tempuri.org/ITaskCommonActionService/GetAccountAssetsNotLinkedToTaskR" +
            "esponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Services.Folder.Folder[] GetAccountAssetsNotLinkedToTask(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskFolderID, string accountID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITaskCommonActionService/GetTaskContacts", ReplyAction="http://tempuri.org/ITaskCommonActionService/GetTaskContactsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TaskContact[] GetTaskContacts(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskFolderId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITaskCommonActionService/GetUnlinkedAssetsForTask", ReplyAction="http://tempuri.org/ITaskCommonActionService/GetUnlinkedAssetsForTaskResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Services.Folder.Folder[] GetUnlinkedAssetsForTask(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskFolderID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITaskCommonActionService/RemoveAssetAssociation", ReplyAction="http://tempuri.org/ITaskCommonActionService/RemoveAssetAssociationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void RemoveAssetAssociation(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityid, string assetId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITaskCommonActionService/GetTaskContactsforTask", ReplyAction="http://tempuri.org/ITaskCommonActionService/GetTaskContactsforTaskResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TaskContacts[] GetTaskContactsforTask(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId);
    }
}
