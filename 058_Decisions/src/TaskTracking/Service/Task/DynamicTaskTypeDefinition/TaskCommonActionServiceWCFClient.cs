namespace Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition {
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Threading;
    using System.Net;
    using System.Net.Browser;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using TorveNor.ServiceLayer.Utilities;
    using TorveNor.ServiceLayer.Services.Folder;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class TaskCommonActionServiceWCFClient : System.ServiceModel.ClientBase<ITaskCommonActionService>, ITaskCommonActionService {
        
        private BeginOperationDelegate onBeginOpenDelegate;
        
        private EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private BeginOperationDelegate onBeginCloseDelegate;
        
        private EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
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
        
        public System.Net.CookieContainer CookieContainer {
            get {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    return null;
                }
            }
            set {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an" +
                            " HttpCookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        System.IAsyncResult ITaskCommonActionService.BeginGetSessionUserContext(string userId, string password, System.AsyncCallback callback, object asyncState) {
            return this.Channel.BeginGetSessionUserContext(userId, password, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Utilities.SessionUserContext ITaskCommonActionService.EndGetSessionUserContext(System.IAsyncResult result) {
            return this.Channel.EndGetSessionUserContext(result);
        }
        
        System.IAsyncResult ITaskCommonActionService.BeginGetPasswordUserContext(string userId, string password, System.AsyncCallback callback, object asyncState) {
            return this.Channel.BeginGetPasswordUserContext(userId, password, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext ITaskCommonActionService.EndGetPasswordUserContext(System.IAsyncResult result) {
            return this.Channel.EndGetPasswordUserContext(result);
        }
        
        System.IAsyncResult ITaskCommonActionService.BeginGetGuestUserContext(System.AsyncCallback callback, object asyncState) {
            return this.Channel.BeginGetGuestUserContext(callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Utilities.GuestUserContext ITaskCommonActionService.EndGetGuestUserContext(System.IAsyncResult result) {
            return this.Channel.EndGetGuestUserContext(result);
        }
        
        System.IAsyncResult ITaskCommonActionService.BeginGetRootClassificationsForTask(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskFolderId, System.AsyncCallback callback, object asyncState) {
            return this.Channel.BeginGetRootClassificationsForTask(userContext, taskFolderId, callback, asyncState);
        }
        
        string[] ITaskCommonActionService.EndGetRootClassificationsForTask(System.IAsyncResult result) {
            return this.Channel.EndGetRootClassificationsForTask(result);
        }
        
        System.IAsyncResult ITaskCommonActionService.BeginGetChildClassificationsForTask(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskFolderId, string[] path, System.AsyncCallback callback, object asyncState) {
            return this.Channel.BeginGetChildClassificationsForTask(userContext, taskFolderId, path, callback, asyncState);
        }
        
        string[] ITaskCommonActionService.EndGetChildClassificationsForTask(System.IAsyncResult result) {
            return this.Channel.EndGetChildClassificationsForTask(result);
        }
        
        System.IAsyncResult ITaskCommonActionService.BeginSetTaskClassification(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskFolderId, string[] path, System.AsyncCallback callback, object asyncState) {
            return this.Channel.BeginSetTaskClassification(userContext, taskFolderId, path, callback, asyncState);
        }
        
        string[] ITaskCommonActionService.EndSetTaskClassification(System.IAsyncResult result) {
            return this.Channel.EndSetTaskClassification(result);
        }
        
        System.IAsyncResult ITaskCommonActionService.BeginGetContactforTask(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskFolderId, System.AsyncCallback callback, object asyncState) {
            return this.Channel.BeginGetContactforTask(userContext, taskFolderId, callback, asyncState);
        }
        
        TaskContact[] ITaskCommonActionService.EndGetContactforTask(System.IAsyncResult result) {
            return this.Channel.EndGetContactforTask(result);
        }
        
        System.IAsyncResult ITaskCommonActionService.BeginGetAssetsForAccountLinkedToTask(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskFolderId, string accountId, System.AsyncCallback callback, object asyncState) {
            return this.Channel.BeginGetAssetsForAccountLinkedToTask(userContext, taskFolderId, accountId, callback, asyncState);
        }
        
        Folder[] ITaskCommonActionService.EndGetAssetsForAccountLinkedToTask(System.IAsyncResult result) {
            return this.Channel.EndGetAssetsForAccountLinkedToTask(result);
        }
        
        System.IAsyncResult ITaskCommonActionService.BeginGetAccountAssetsNotLinkedToTask(AbstractUserContext userContext, string taskFolderID, string accountID, System.AsyncCallback callback, object asyncState) {
            return this.Channel.BeginGetAccountAssetsNotLinkedToTask(userContext, taskFolderID, accountID, callback, asyncState);
        }
        
        Folder[] ITaskCommonActionService.EndGetAccountAssetsNotLinkedToTask(System.IAsyncResult result) {
            return this.Channel.EndGetAccountAssetsNotLinkedToTask(result);
        }
        
        System.IAsyncResult ITaskCommonActionService.BeginGetTaskContacts(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskFolderId, System.AsyncCallback callback, object asyncState) {
            return this.Channel.BeginGetTaskContacts(userContext, taskFolderId, callback, asyncState);
        }
        
        TaskContact[] ITaskCommonActionService.EndGetTaskContacts(System.IAsyncResult result) {
            return this.Channel.EndGetTaskContacts(result);
        }
        
        System.IAsyncResult ITaskCommonActionService.BeginGetUnlinkedAssetsForTask(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskFolderID, System.AsyncCallback callback, object asyncState) {
            return this.Channel.BeginGetUnlinkedAssetsForTask(userContext, taskFolderID, callback, asyncState);
        }
        
        Folder[] ITaskCommonActionService.EndGetUnlinkedAssetsForTask(System.IAsyncResult result) {
            return this.Channel.EndGetUnlinkedAssetsForTask(result);
        }
        
        System.IAsyncResult ITaskCommonActionService.BeginRemoveAssetAssociation(AbstractUserContext userContext, string entityid, string assetId, System.AsyncCallback callback, object asyncState) {
            return this.Channel.BeginRemoveAssetAssociation(userContext, entityid, assetId, callback, asyncState);
        }
        
        void ITaskCommonActionService.EndRemoveAssetAssociation(System.IAsyncResult result) {
            this.Channel.EndRemoveAssetAssociation(result);
        }
        
        System.IAsyncResult ITaskCommonActionService.BeginGetTaskContactsforTask(AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return this.Channel.BeginGetTaskContactsforTask(userContext, folderId, callback, asyncState);
        }
        
        TaskContacts[] ITaskCommonActionService.EndGetTaskContactsforTask(System.IAsyncResult result) {
            return this.Channel.EndGetTaskContactsforTask(result);
        }
        
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override ITaskCommonActionService CreateChannel() {
            return new TaskCommonActionServiceClientChannel(this);
        }
        
        public virtual SessionUserContext GetSessionUserContext(string userId, string password) {
            System.IAsyncResult result = ((ITaskCommonActionService)(this)).BeginGetSessionUserContext(userId, password, null, null);
            return ((ITaskCommonActionService)(this)).EndGetSessionUserContext(result);
        }
        
        public virtual PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password) {
            System.IAsyncResult result = ((ITaskCommonActionService)(this)).BeginGetPasswordUserContext(userId, password, null, null);
            return ((ITaskCommonActionService)(this)).EndGetPasswordUserContext(result);
        }
        
        public virtual GuestUserContext GetGuestUserContext() {
            System.IAsyncResult result = ((ITaskCommonActionService)(this)).BeginGetGuestUserContext(null, null);
            return ((ITaskCommonActionService)(this)).EndGetGuestUserContext(result);
        }
        
        public virtual string[] GetRootClassificationsForTask(AbstractUserContext userContext, string taskFolderId) {
            System.IAsyncResult result = ((ITaskCommonActionService)(this)).BeginGetRootClassificationsForTask(userContext, taskFolderId, null, null);
            return ((ITaskCommonActionService)(this)).EndGetRootClassificationsForTask(result);
        }
        
        public virtual string[] GetChildClassificationsForTask(AbstractUserContext userContext, string taskFolderId, string[] path) {
            System.IAsyncResult result = ((ITaskCommonActionService)(this)).BeginGetChildClassificationsForTask(userContext, taskFolderId, path, null, null);
            return ((ITaskCommonActionService)(this)).EndGetChildClassificationsForTask(result);
        }
        
        public virtual string[] SetTaskClassification(AbstractUserContext userContext, string taskFolderId, string[] path) {
            System.IAsyncResult result = ((ITaskCommonActionService)(this)).BeginSetTaskClassification(userContext, taskFolderId, path, null, null);
            return ((ITaskCommonActionService)(this)).EndSetTaskClassification(result);
        }
        
        public virtual TaskContact[] GetContactforTask(AbstractUserContext userContext, string taskFolderId) {
            System.IAsyncResult result = ((ITaskCommonActionService)(this)).BeginGetContactforTask(userContext, taskFolderId, null, null);
            return ((ITaskCommonActionService)(this)).EndGetContactforTask(result);
        }
        
        public virtual Folder[] GetAssetsForAccountLinkedToTask(AbstractUserContext userContext, string taskFolderId, string accountId) {
            System.IAsyncResult result = ((ITaskCommonActionService)(this)).BeginGetAssetsForAccountLinkedToTask(userContext, taskFolderId, accountId, null, null);
            return ((ITaskCommonActionService)(this)).EndGetAssetsForAccountLinkedToTask(result);
        }
        
        public virtual Folder[] GetAccountAssetsNotLinkedToTask(AbstractUserContext userContext, string taskFolderID, string accountID) {
            System.IAsyncResult result = ((ITaskCommonActionService)(this)).BeginGetAccountAssetsNotLinkedToTask(userContext, taskFolderID, accountID, null, null);
            return ((ITaskCommonActionService)(this)).EndGetAccountAssetsNotLinkedToTask(result);
        }
        
        public virtual TaskContact[] GetTaskContacts(AbstractUserContext userContext, string taskFolderId) {
            System.IAsyncResult result = ((ITaskCommonActionService)(this)).BeginGetTaskContacts(userContext, taskFolderId, null, null);
            return ((ITaskCommonActionService)(this)).EndGetTaskContacts(result);
        }
        
        public virtual Folder[] GetUnlinkedAssetsForTask(AbstractUserContext userContext, string taskFolderID) {
            System.IAsyncResult result = ((ITaskCommonActionService)(this)).BeginGetUnlinkedAssetsForTask(userContext, taskFolderID, null, null);
            return ((ITaskCommonActionService)(this)).EndGetUnlinkedAssetsForTask(result);
        }
        
        public virtual void RemoveAssetAssociation(AbstractUserContext userContext, string entityid, string assetId) {
            System.IAsyncResult result = ((ITaskCommonActionService)(this)).BeginRemoveAssetAssociation(userContext, entityid, assetId, null, null);
            ((ITaskCommonActionService)(this)).EndRemoveAssetAssociation(result);
        }
        
        public virtual TaskContacts[] GetTaskContactsforTask(AbstractUserContext userContext, string folderId) {
            System.IAsyncResult result = ((ITaskCommonActionService)(this)).BeginGetTaskContactsforTask(userContext, folderId, null, null);
            return ((ITaskCommonActionService)(this)).EndGetTaskContactsforTask(result);
        }

        private class TaskCommonActionServiceClientChannel : System.ServiceModel.ClientBase<ITaskCommonActionService>.ChannelBase<ITaskCommonActionService>, ITaskCommonActionService {
            
            public TaskCommonActionServiceClientChannel(System.ServiceModel.ClientBase<ITaskCommonActionService> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginGetSessionUserContext(string userId, string password, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userId;
                _args[1] = password;
                System.IAsyncResult _result = base.BeginInvoke("GetSessionUserContext", _args, callback, asyncState);
                return _result;
            }
            
            public SessionUserContext EndGetSessionUserContext(System.IAsyncResult result) {
                object[] _args = new object[0];
                SessionUserContext _result = ((SessionUserContext)(base.EndInvoke("GetSessionUserContext", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetPasswordUserContext(string userId, string password, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userId;
                _args[1] = password;
                System.IAsyncResult _result = base.BeginInvoke("GetPasswordUserContext", _args, callback, asyncState);
                return _result;
            }
            
            public PasswordCredentialsUserContext EndGetPasswordUserContext(System.IAsyncResult result) {
                object[] _args = new object[0];
                PasswordCredentialsUserContext _result = ((PasswordCredentialsUserContext)(base.EndInvoke("GetPasswordUserContext", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetGuestUserContext(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetGuestUserContext", _args, callback, asyncState);
                return _result;
            }
            
            public GuestUserContext EndGetGuestUserContext(System.IAsyncResult result) {
                object[] _args = new object[0];
                GuestUserContext _result = ((GuestUserContext)(base.EndInvoke("GetGuestUserContext", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetRootClassificationsForTask(AbstractUserContext userContext, string taskFolderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = taskFolderId;
                System.IAsyncResult _result = base.BeginInvoke("GetRootClassificationsForTask", _args, callback, asyncState);
                return _result;
            }
            
            public string[] EndGetRootClassificationsForTask(System.IAsyncResult result) {
                object[] _args = new object[0];
                string[] _result = ((string[])(base.EndInvoke("GetRootClassificationsForTask", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetChildClassificationsForTask(AbstractUserContext userContext, string taskFolderId, string[] path, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = taskFolderId;
                _args[2] = path;
                System.IAsyncResult _result = base.BeginInvoke("GetChildClassificationsForTask", _args, callback, asyncState);
                return _result;
            }
            
            public string[] EndGetChildClassificationsForTask(System.IAsyncResult result) {
                object[] _args = new object[0];
                string[] _result = ((string[])(base.EndInvoke("GetChildClassificationsForTask", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSetTaskClassification(AbstractUserContext userContext, string taskFolderId, string[] path, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = taskFolderId;
                _args[2] = path;
                System.IAsyncResult _result = base.BeginInvoke("SetTaskClassification", _args, callback, asyncState);
                return _result;
            }
            
            public string[] EndSetTaskClassification(System.IAsyncResult result) {
                object[] _args = new object[0];
                string[] _result = ((string[])(base.EndInvoke("SetTaskClassification", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetContactforTask(AbstractUserContext userContext, string taskFolderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = taskFolderId;
                System.IAsyncResult _result = base.BeginInvoke("GetContactforTask", _args, callback, asyncState);
                return _result;
            }
            
            public TaskContact[] EndGetContactforTask(System.IAsyncResult result) {
                object[] _args = new object[0];
                TaskContact[] _result = ((TaskContact[])(base.EndInvoke("GetContactforTask", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAssetsForAccountLinkedToTask(AbstractUserContext userContext, string taskFolderId, string accountId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = taskFolderId;
                _args[2] = accountId;
                System.IAsyncResult _result = base.BeginInvoke("GetAssetsForAccountLinkedToTask", _args, callback, asyncState);
                return _result;
            }
            
            public Folder[] EndGetAssetsForAccountLinkedToTask(System.IAsyncResult result) {
                object[] _args = new object[0];
                Folder[] _result = ((Folder[])(base.EndInvoke("GetAssetsForAccountLinkedToTask", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAccountAssetsNotLinkedToTask(AbstractUserContext userContext, string taskFolderID, string accountID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = taskFolderID;
                _args[2] = accountID;
                System.IAsyncResult _result = base.BeginInvoke("GetAccountAssetsNotLinkedToTask", _args, callback, asyncState);
                return _result;
            }
            
            public Folder[] EndGetAccountAssetsNotLinkedToTask(System.IAsyncResult result) {
                object[] _args = new object[0];
                Folder[] _result = ((Folder[])(base.EndInvoke("GetAccountAssetsNotLinkedToTask", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetTaskContacts(AbstractUserContext userContext, string taskFolderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = taskFolderId;
                System.IAsyncResult _result = base.BeginInvoke("GetTaskContacts", _args, callback, asyncState);
                return _result;
            }
            
            public TaskContact[] EndGetTaskContacts(System.IAsyncResult result) {
                object[] _args = new object[0];
                TaskContact[] _result = ((TaskContact[])(base.EndInvoke("GetTaskContacts", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetUnlinkedAssetsForTask(AbstractUserContext userContext, string taskFolderID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = taskFolderID;
                System.IAsyncResult _result = base.BeginInvoke("GetUnlinkedAssetsForTask", _args, callback, asyncState);
                return _result;
            }
            
            public Folder[] EndGetUnlinkedAssetsForTask(System.IAsyncResult result) {
                object[] _args = new object[0];
                Folder[] _result = ((Folder[])(base.EndInvoke("GetUnlinkedAssetsForTask", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginRemoveAssetAssociation(AbstractUserContext userContext, string entityid, string assetId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = entityid;
                _args[2] = assetId;
                System.IAsyncResult _result = base.BeginInvoke("RemoveAssetAssociation", _args, callback, asyncState);
                return _result;
            }
            
            public void EndRemoveAssetAssociation(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("RemoveAssetAssociation", _args, result);
            }
            
            public System.IAsyncResult BeginGetTaskContactsforTask(AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("GetTaskContactsforTask", _args, callback, asyncState);
                return _result;
            }
            
            public TaskContacts[] EndGetTaskContactsforTask(System.IAsyncResult result) {
                object[] _args = new object[0];
                TaskContacts[] _result = ((TaskContacts[])(base.EndInvoke("GetTaskContactsforTask", _args, result)));
                return _result;
            }
        }
    }
}
