namespace Decisions.ApplicationStore.Service.AppStore {
    using System;
    using System.Diagnostics;
    using System.Net;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ContractApplicationServiceWCFClient : System.ServiceModel.ClientBase<IContractApplicationService>, IContractApplicationService {
        
        private ClientBase<IContractApplicationService>.BeginOperationDelegate onBeginOpenDelegate;
        
        private ClientBase<IContractApplicationService>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private ClientBase<IContractApplicationService>.BeginOperationDelegate onBeginCloseDelegate;
        
        private ClientBase<IContractApplicationService>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;

        public System.Net.CookieContainer CookieContainer
        {
            get
            {
                IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<IHttpCookieContainerManager>();
                return httpCookieContainerManager != null ? httpCookieContainerManager.CookieContainer : null;
            }
            set
            {
                IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<IHttpCookieContainerManager>();
                if (httpCookieContainerManager != null)
                    httpCookieContainerManager.CookieContainer = value;
                else
                    throw new InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCookieContainerBindingElement.");
            }
        }
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;

        public ContractApplicationServiceWCFClient() {
        }

        public ContractApplicationServiceWCFClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ContractApplicationServiceWCFClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ContractApplicationServiceWCFClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ContractApplicationServiceWCFClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        

        System.IAsyncResult IContractApplicationService.BeginGetSessionUserContext(string userId, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSessionUserContext(userId, password, callback, asyncState);
        }

        TorveNor.ServiceLayer.Utilities.SessionUserContext IContractApplicationService.EndGetSessionUserContext(System.IAsyncResult result) {
            return base.Channel.EndGetSessionUserContext(result);
        }

        public virtual TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(string userId, string password) {
            System.IAsyncResult resultt = ((IContractApplicationService)(this)).BeginGetSessionUserContext(userId, password, null, null);
            return ((IContractApplicationService)(this)).EndGetSessionUserContext(resultt);
        }
        
        System.IAsyncResult IContractApplicationService.BeginGetPasswordUserContext(string userId, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPasswordUserContext(userId, password, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext IContractApplicationService.EndGetPasswordUserContext(System.IAsyncResult result) {
            return base.Channel.EndGetPasswordUserContext(result);
        }
        
        public virtual TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password) {
            System.IAsyncResult resultt = ((IContractApplicationService)(this)).BeginGetPasswordUserContext(userId, password, null, null);
            return ((IContractApplicationService)(this)).EndGetPasswordUserContext(resultt);
        }
        
        System.IAsyncResult IContractApplicationService.BeginGetGuestUserContext(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGuestUserContext(callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Utilities.GuestUserContext IContractApplicationService.EndGetGuestUserContext(System.IAsyncResult result) {
            return base.Channel.EndGetGuestUserContext(result);
        }
        
        public virtual TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext() {
            System.IAsyncResult resultt = ((IContractApplicationService)(this)).BeginGetGuestUserContext(null, null);
            return ((IContractApplicationService)(this)).EndGetGuestUserContext(resultt);
        }
        
        System.IAsyncResult IContractApplicationService.BeginExists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginExists(userContext, id, callback, asyncState);
        }
        
        bool IContractApplicationService.EndExists(System.IAsyncResult result) {
            return base.Channel.EndExists(result);
        }
        
        public virtual bool Exists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult resultt = ((IContractApplicationService)(this)).BeginExists(userContext, id, null, null);
            return ((IContractApplicationService)(this)).EndExists(resultt);
        }
        
        System.IAsyncResult IContractApplicationService.BeginGetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetByFolderID(userContext, folderID, callback, asyncState);
        }
        
        ContractApplication[] IContractApplicationService.EndGetByFolderID(System.IAsyncResult result) {
            return base.Channel.EndGetByFolderID(result);
        }
        
        public virtual ContractApplication[] GetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            System.IAsyncResult resultt = ((IContractApplicationService)(this)).BeginGetByFolderID(userContext, folderID, null, null);
            return ((IContractApplicationService)(this)).EndGetByFolderID(resultt);
        }
        
        System.IAsyncResult IContractApplicationService.BeginGetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetByID(userContext, id, callback, asyncState);
        }
        
        ContractApplication IContractApplicationService.EndGetByID(System.IAsyncResult result) {
            return base.Channel.EndGetByID(result);
        }
        
        public virtual ContractApplication GetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult resultt = ((IContractApplicationService)(this)).BeginGetByID(userContext, id, null, null);
            return ((IContractApplicationService)(this)).EndGetByID(resultt);
        }
        
        System.IAsyncResult IContractApplicationService.BeginGetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAll(userContext, callback, asyncState);
        }
        
        ContractApplication[] IContractApplicationService.EndGetAll(System.IAsyncResult result) {
            return base.Channel.EndGetAll(result);
        }
        
        public virtual ContractApplication[] GetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult resultt = ((IContractApplicationService)(this)).BeginGetAll(userContext, null, null);
            return ((IContractApplicationService)(this)).EndGetAll(resultt);
        }
        
        System.IAsyncResult IContractApplicationService.BeginSave(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, ContractApplication entity, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(userContext, entity, callback, asyncState);
        }
        
        void IContractApplicationService.EndSave(System.IAsyncResult result) {
            base.Channel.EndSave(result);
        }
        
        public virtual void Save(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, ContractApplication entity) {
            System.IAsyncResult resultt = ((IContractApplicationService)(this)).BeginSave(userContext, entity, null, null);
            ((IContractApplicationService)(this)).EndSave(resultt);
        }
        
        System.IAsyncResult IContractApplicationService.BeginDelete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(userContext, id, callback, asyncState);
        }
        
        void IContractApplicationService.EndDelete(System.IAsyncResult result) {
            base.Channel.EndDelete(result);
        }
        
        public virtual void Delete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult resultt = ((IContractApplicationService)(this)).BeginDelete(userContext, id, null, null);
            ((IContractApplicationService)(this)).EndDelete(resultt);
        }
        
        System.IAsyncResult IContractApplicationService.BeginSearch(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearch(userContext, searchFor, matchType, callback, asyncState);
        }
        
        ContractApplication[] IContractApplicationService.EndSearch(System.IAsyncResult result) {
            return base.Channel.EndSearch(result);
        }
        
        public virtual ContractApplication[] Search(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType) {
            System.IAsyncResult resultt = ((IContractApplicationService)(this)).BeginSearch(userContext, searchFor, matchType, null, null);
            return ((IContractApplicationService)(this)).EndSearch(resultt);
        }
        
        System.IAsyncResult IContractApplicationService.BeginAddContractApplication(TorveNor.ServiceLayer.Utilities.AbstractUserContext auc, string contractFolderId, string applicationFolderId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginAddContractApplication(auc, contractFolderId, applicationFolderId, callback, asyncState);
        }
        
        string IContractApplicationService.EndAddContractApplication(System.IAsyncResult result) {
            return base.Channel.EndAddContractApplication(result);
        }
        
        public virtual string AddContractApplication(TorveNor.ServiceLayer.Utilities.AbstractUserContext auc, string contractFolderId, string applicationFolderId) {
            System.IAsyncResult resultt = ((IContractApplicationService)(this)).BeginAddContractApplication(auc, contractFolderId, applicationFolderId, null, null);
            return ((IContractApplicationService)(this)).EndAddContractApplication(resultt);
        }
        
        System.IAsyncResult IContractApplicationService.BeginGetContractApplication(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string contractFolderId, string applicationFolderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetContractApplication(userContext, contractFolderId, applicationFolderId, callback, asyncState);
        }
        
        ContractApplication IContractApplicationService.EndGetContractApplication(System.IAsyncResult result) {
            return base.Channel.EndGetContractApplication(result);
        }
        
        public virtual ContractApplication GetContractApplication(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string contractFolderId, string applicationFolderId) {
            System.IAsyncResult resultt = ((IContractApplicationService)(this)).BeginGetContractApplication(userContext, contractFolderId, applicationFolderId, null, null);
            return ((IContractApplicationService)(this)).EndGetContractApplication(resultt);
        }
        
        System.IAsyncResult IContractApplicationService.BeginGetContractApplications(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string contractFolderId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetContractApplications(userContext, contractFolderId, callback, asyncState);
        }
        
        ContractApplication[] IContractApplicationService.EndGetContractApplications(System.IAsyncResult result) {
            return base.Channel.EndGetContractApplications(result);
        }
        
        public virtual ContractApplication[] GetContractApplications(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string contractFolderId) {
            System.IAsyncResult resultt = ((IContractApplicationService)(this)).BeginGetContractApplications(userContext, contractFolderId, null, null);
            return ((IContractApplicationService)(this)).EndGetContractApplications(resultt);
        }
        
        System.IAsyncResult IContractApplicationService.BeginSetContractApplications(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string contractFolderId, string[] applicationNames, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSetContractApplications(userContext, contractFolderId, applicationNames, callback, asyncState);
        }
        
        void IContractApplicationService.EndSetContractApplications(System.IAsyncResult result) {
            base.Channel.EndSetContractApplications(result);
        }
        
        public virtual void SetContractApplications(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string contractFolderId, string[] applicationNames) {
            System.IAsyncResult resultt = ((IContractApplicationService)(this)).BeginSetContractApplications(userContext, contractFolderId, applicationNames, null, null);
            ((IContractApplicationService)(this)).EndSetContractApplications(resultt);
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
        
        protected override IContractApplicationService CreateChannel() {
            return new ContractApplicationServiceClientChannel(this);
        }
        
        private class ContractApplicationServiceClientChannel : ChannelBase<IContractApplicationService>, IContractApplicationService {
            
            public ContractApplicationServiceClientChannel(System.ServiceModel.ClientBase<IContractApplicationService> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginGetSessionUserContext(string userId, string password, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userId;
                _args[1] = password;
                System.IAsyncResult _result = base.BeginInvoke("GetSessionUserContext", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.ServiceLayer.Utilities.SessionUserContext EndGetSessionUserContext(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Utilities.SessionUserContext _result = ((TorveNor.ServiceLayer.Utilities.SessionUserContext)(base.EndInvoke("GetSessionUserContext", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetPasswordUserContext(string userId, string password, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userId;
                _args[1] = password;
                System.IAsyncResult _result = base.BeginInvoke("GetPasswordUserContext", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext EndGetPasswordUserContext(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext _result = ((TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext)(base.EndInvoke("GetPasswordUserContext", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetGuestUserContext(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetGuestUserContext", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.ServiceLayer.Utilities.GuestUserContext EndGetGuestUserContext(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Utilities.GuestUserContext _result = ((TorveNor.ServiceLayer.Utilities.GuestUserContext)(base.EndInvoke("GetGuestUserContext", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginExists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("Exists", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndExists(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("Exists", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderID;
                System.IAsyncResult _result = base.BeginInvoke("GetByFolderID", _args, callback, asyncState);
                return _result;
            }
            
            public ContractApplication[] EndGetByFolderID(System.IAsyncResult result) {
                object[] _args = new object[0];
                ContractApplication[] _result = ((ContractApplication[])(base.EndInvoke("GetByFolderID", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("GetByID", _args, callback, asyncState);
                return _result;
            }
            
            public ContractApplication EndGetByID(System.IAsyncResult result) {
                object[] _args = new object[0];
                ContractApplication _result = ((ContractApplication)(base.EndInvoke("GetByID", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetAll", _args, callback, asyncState);
                return _result;
            }
            
            public ContractApplication[] EndGetAll(System.IAsyncResult result) {
                object[] _args = new object[0];
                ContractApplication[] _result = ((ContractApplication[])(base.EndInvoke("GetAll", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSave(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, ContractApplication entity, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = entity;
                System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
                return _result;
            }
            
            public void EndSave(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("Save", _args, result);
            }
            
            public System.IAsyncResult BeginDelete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("Delete", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDelete(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("Delete", _args, result);
            }
            
            public System.IAsyncResult BeginSearch(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = searchFor;
                _args[2] = matchType;
                System.IAsyncResult _result = base.BeginInvoke("Search", _args, callback, asyncState);
                return _result;
            }
            
            public ContractApplication[] EndSearch(System.IAsyncResult result) {
                object[] _args = new object[0];
                ContractApplication[] _result = ((ContractApplication[])(base.EndInvoke("Search", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginAddContractApplication(TorveNor.ServiceLayer.Utilities.AbstractUserContext auc, string contractFolderId, string applicationFolderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = auc;
                _args[1] = contractFolderId;
                _args[2] = applicationFolderId;
                System.IAsyncResult _result = base.BeginInvoke("AddContractApplication", _args, callback, asyncState);
                return _result;
            }
            
            public string EndAddContractApplication(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("AddContractApplication", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetContractApplication(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string contractFolderId, string applicationFolderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = contractFolderId;
                _args[2] = applicationFolderId;
                System.IAsyncResult _result = base.BeginInvoke("GetContractApplication", _args, callback, asyncState);
                return _result;
            }
            
            public ContractApplication EndGetContractApplication(System.IAsyncResult result) {
                object[] _args = new object[0];
                ContractApplication _result = ((ContractApplication)(base.EndInvoke("GetContractApplication", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetContractApplications(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string contractFolderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = contractFolderId;
                System.IAsyncResult _result = base.BeginInvoke("GetContractApplications", _args, callback, asyncState);
                return _result;
            }
            
            public ContractApplication[] EndGetContractApplications(System.IAsyncResult result) {
                object[] _args = new object[0];
                ContractApplication[] _result = ((ContractApplication[])(base.EndInvoke("GetContractApplications", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSetContractApplications(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string contractFolderId, string[] applicationNames, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = contractFolderId;
                _args[2] = applicationNames;
                System.IAsyncResult _result = base.BeginInvoke("SetContractApplications", _args, callback, asyncState);
                return _result;
            }
            
            public void EndSetContractApplications(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SetContractApplications", _args, result);
            }
        }
    }
}
