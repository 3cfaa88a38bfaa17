namespace Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class TaskCommonActionServiceWCFClient : System.ServiceModel.ClientBase<Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskCommonActionService>, Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskCommonActionService {
        
        public TaskCommonActionServiceWCFClient() {
        }
        
        public TaskCommonActionServiceWCFClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public TaskCommonActionServiceWCFClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public TaskCommonActionServiceWCFClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public TaskCommonActionServiceWCFClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(string userId, string password) {
            return base.Channel.GetSessionUserContext(userId, password);
        }
        
        public TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password) {
            return base.Channel.GetPasswordUserContext(userId, password);
        }
        
        public TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext() {
            return base.Channel.GetGuestUserContext();
        }
        
        public string[] GetRootClassificationsForTask(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskFolderId) {
            return base.Channel.GetRootClassificationsForTask(userContext, taskFolderId);
        }
        
        public string[] GetChildClassificationsForTask(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskFolderId, string[] path) {
            return base.Channel.GetChildClassificationsForTask(userContext, taskFolderId, path);
        }
        
        public string[] SetTaskClassification(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskFolderId, string[] path) {
            return base.Channel.SetTaskClassification(userContext, taskFolderId, path);
        }
        
        public Decisions.TaskTracking.Service.Task.TaskContact[] GetContactforTask(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskFolderId) {
            return base.Channel.GetContactforTask(userContext, taskFolderId);
        }
        
        public TorveNor.ServiceLayer.Services.Folder.Folder[] GetAssetsForAccountLinkedToTask(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskFolderId, string accountId) {
            return base.Channel.GetAssetsForAccountLinkedToTask(userContext, taskFolderId, accountId);
        }
        
        public TorveNor.ServiceLayer.Services.Folder.Folder[] GetAccountAssetsNotLinkedToTask(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskFolderID, string accountID) {
            return base.Channel.GetAccountAssetsNotLinkedToTask(userContext, taskFolderID, accountID);
        }
        
        public Decisions.TaskTracking.Service.Task.TaskContact[] GetTaskContacts(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskFolderId) {
            return base.Channel.GetTaskContacts(userContext, taskFolderId);
        }
        
        public TorveNor.ServiceLayer.Services.Folder.Folder[] GetUnlinkedAssetsForTask(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskFolderID) {
            return base.Channel.GetUnlinkedAssetsForTask(userContext, taskFolderID);
        }
        
        public void RemoveAssetAssociation(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityid, string assetId) {
            base.Channel.RemoveAssetAssociation(userContext, entityid, assetId);
        }
        
        public Decisions.TaskTracking.Service.Task.TaskContacts[] GetTaskContactsforTask(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            return base.Channel.GetTaskContactsforTask(userContext, folderId);
        }
    }
}
