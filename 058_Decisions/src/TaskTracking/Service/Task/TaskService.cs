using System.Runtime.Serialization;
namespace Decisions.TaskTracking.Service.Task {
    /// <summary>
    /// Type of assignment item.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AssignmentItemType", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service.Task")]
    public enum AssignmentItemType {
        
        /// <summary>
        /// Account
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Account = 0,
        
        /// <summary>
        /// Group
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Group = 1,
        
        /// <summary>
        /// Folder Right
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FolderRight = 2,
        
        /// <summary>
        /// Role
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Role = 3,
    }
    
    /// <summary>
    /// How a task relates to its parent and children
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ParentChildRelationship", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service.Task")]
    public enum ParentChildRelationship {
        
        /// <summary>
        /// This task can be independent of any other task - no relationship with Parent or Children
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Independent = 0,
        
        /// <summary>
        /// Parent task must match all of its children
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ParentMustMatchAllChilden = 1,
        
        /// <summary>
        /// Parent task takes on the status of its children
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ChangingAllChildrenUpdatesParent = 2,
        
        /// <summary>
        /// Child tasks take on the status of their parent
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ChangingParentUpdatesAllChildren = 3,
        
        /// <summary>
        /// Children take on status of parent, and parents take on status of children
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ChangeBothWays = 4,
    }
    
    /// <summary>
    /// How a task is setup to dynamically update - from flow or rules, or explicitly
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TaskDefinitionDynamicType", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service.Task")]
    public enum TaskDefinitionDynamicType {
        
        /// <summary>
        /// Explicit - specify the status now
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Specify = 0,
        
        /// <summary>
        /// Dynamically update the status - i.e. by rule
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Rule = 1,
        
        /// <summary>
        /// Dynamically update the status from a flow
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Flow = 2,
    }
}
namespace Decisions.TaskTracking.Service.Task.BasicTaskService {
    /// <summary>
    /// Type of Task for basic task
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BasicClassification", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service.Task." +
        "BasicTaskService")]
    public enum BasicClassification {
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Defect = 0,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Feature = 1,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Question = 2,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ToDo = 3,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Other = 4,
    }
    
    /// <summary>
    /// Basic Task Priority values
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BasicPriority", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service.Task." +
        "BasicTaskService")]
    public enum BasicPriority {
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Low = 0,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Medium = 1,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        High = 2,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Urgent = 3,
    }
    
    /// <summary>
    /// Basic Task Dates values
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BasicTaskDates", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service.Task." +
        "BasicTaskService")]
    public enum BasicTaskDates {
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Manual = 0,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Automatic = 1,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NoDates = 2,
    }
}
namespace Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition {
    
    
    /// <summary>
    /// Common task actions: classifications, contacts and linked assets
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskCommonActionS" +
        "ervice")]
    public interface ITaskCommonActionService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAuthenticatedService/GetSessionUserContext", ReplyAction="http://tempuri.org/IAuthenticatedService/GetSessionUserContextResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        System.IAsyncResult BeginGetSessionUserContext(string userId, string password, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Utilities.SessionUserContext EndGetSessionUserContext(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAuthenticatedService/GetPasswordUserContext", ReplyAction="http://tempuri.org/IAuthenticatedService/GetPasswordUserContextResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        System.IAsyncResult BeginGetPasswordUserContext(string userId, string password, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext EndGetPasswordUserContext(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAuthenticatedService/GetGuestUserContext", ReplyAction="http://tempuri.org/IAuthenticatedService/GetGuestUserContextResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        System.IAsyncResult BeginGetGuestUserContext(System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Utilities.GuestUserContext EndGetGuestUserContext(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITaskCommonActionService/GetRootClassificationsForTask", ReplyAction="http://tempuri.org/ITaskCommonActionService/GetRootClassificationsForTaskResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        System.IAsyncResult BeginGetRootClassificationsForTask(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskFolderId, System.AsyncCallback callback, object asyncState);
        
        string[] EndGetRootClassificationsForTask(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITaskCommonActionService/GetChildClassificationsForTask", ReplyAction="http://tempuri.org/ITaskCommonActionService/GetChildClassificationsForTaskResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        System.IAsyncResult BeginGetChildClassificationsForTask(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskFolderId, string[] path, System.AsyncCallback callback, object asyncState);
        
        string[] EndGetChildClassificationsForTask(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITaskCommonActionService/SetTaskClassification", ReplyAction="http://tempuri.org/ITaskCommonActionService/SetTaskClassificationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        System.IAsyncResult BeginSetTaskClassification(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskFolderId, string[] path, System.AsyncCallback callback, object asyncState);
        
        string[] EndSetTaskClassification(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITaskCommonActionService/GetContactforTask", ReplyAction="http://tempuri.org/ITaskCommonActionService/GetContactforTaskResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        System.IAsyncResult BeginGetContactforTask(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskFolderId, System.AsyncCallback callback, object asyncState);
        
        TaskContact[] EndGetContactforTask(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITaskCommonActionService/GetAssetsForAccountLinkedToTask", ReplyAction="http://tempuri.org/ITaskCommonActionService/GetAssetsForAccountLinkedToTaskResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        System.IAsyncResult BeginGetAssetsForAccountLinkedToTask(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskFolderId, string accountId, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetAssetsForAccountLinkedToTask(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITaskCommonActionService/GetAccountAssetsNotLinkedToTask", ReplyAction="http://tempuri.org/ITaskCommonActionService/GetAccountAssetsNotLinkedToTaskResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        System.IAsyncResult BeginGetAccountAssetsNotLinkedToTask(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskFolderID, string accountID, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetAccountAssetsNotLinkedToTask(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITaskCommonActionService/GetTaskContacts", ReplyAction="http://tempuri.org/ITaskCommonActionService/GetTaskContactsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        System.IAsyncResult BeginGetTaskContacts(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskFolderId, System.AsyncCallback callback, object asyncState);
        
        TaskContact[] EndGetTaskContacts(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITaskCommonActionService/GetUnlinkedAssetsForTask", ReplyAction="http://tempuri.org/ITaskCommonActionService/GetUnlinkedAssetsForTaskResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        System.IAsyncResult BeginGetUnlinkedAssetsForTask(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskFolderID, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetUnlinkedAssetsForTask(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITaskCommonActionService/RemoveAssetAssociation", ReplyAction="http://tempuri.org/ITaskCommonActionService/RemoveAssetAssociationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        System.IAsyncResult BeginRemoveAssetAssociation(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityid, string assetId, System.AsyncCallback callback, object asyncState);
        
        void EndRemoveAssetAssociation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITaskCommonActionService/GetTaskContactsforTask", ReplyAction="http://tempuri.org/ITaskCommonActionService/GetTaskContactsforTaskResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        System.IAsyncResult BeginGetTaskContactsforTask(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState);
        
        TaskContacts[] EndGetTaskContactsforTask(System.IAsyncResult result);
    }
}
