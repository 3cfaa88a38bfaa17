namespace Decisions.ApplicationStore.Service.AppStore {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SignupRequestServiceWCFClient : System.ServiceModel.ClientBase<ISignupRequestService>, ISignupRequestService {
        private System.ServiceModel.ClientBase<ISignupRequestService>.BeginOperationDelegate onBeginOpenDelegate;
        private System.ServiceModel.ClientBase<ISignupRequestService>.EndOperationDelegate onEndOpenDelegate;
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        private System.ServiceModel.ClientBase<ISignupRequestService>.BeginOperationDelegate onBeginCloseDelegate;
        private System.ServiceModel.ClientBase<ISignupRequestService>.EndOperationDelegate onEndCloseDelegate;
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        public SignupRequestServiceWCFClient() {
        }
        
        public SignupRequestServiceWCFClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SignupRequestServiceWCFClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SignupRequestServiceWCFClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SignupRequestServiceWCFClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an H" +
                            "ttpCookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        System.IAsyncResult ISignupRequestService.BeginGetSessionUserContext(string userId, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSessionUserContext(userId, password, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Utilities.SessionUserContext ISignupRequestService.EndGetSessionUserContext(System.IAsyncResult result) {
            return base.Channel.EndGetSessionUserContext(result);
        }
        
        System.IAsyncResult ISignupRequestService.BeginGetPasswordUserContext(string userId, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPasswordUserContext(userId, password, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext ISignupRequestService.EndGetPasswordUserContext(System.IAsyncResult result) {
            return base.Channel.EndGetPasswordUserContext(result);
        }
        
        System.IAsyncResult ISignupRequestService.BeginGetGuestUserContext(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGuestUserContext(callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Utilities.GuestUserContext ISignupRequestService.EndGetGuestUserContext(System.IAsyncResult result) {
            return base.Channel.EndGetGuestUserContext(result);
        }
        
        System.IAsyncResult ISignupRequestService.BeginExists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginExists(userContext, id, callback, asyncState);
        }
        
        bool ISignupRequestService.EndExists(System.IAsyncResult result) {
            return base.Channel.EndExists(result);
        }
        
        System.IAsyncResult ISignupRequestService.BeginGetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetByFolderID(userContext, folderID, callback, asyncState);
        }
        
        SignupRequest[] ISignupRequestService.EndGetByFolderID(System.IAsyncResult result) {
            return base.Channel.EndGetByFolderID(result);
        }
        
        System.IAsyncResult ISignupRequestService.BeginGetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetByID(userContext, id, callback, asyncState);
        }
        
        SignupRequest ISignupRequestService.EndGetByID(System.IAsyncResult result) {
            return base.Channel.EndGetByID(result);
        }
        
        System.IAsyncResult ISignupRequestService.BeginGetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAll(userContext, callback, asyncState);
        }
        
        SignupRequest[] ISignupRequestService.EndGetAll(System.IAsyncResult result) {
            return base.Channel.EndGetAll(result);
        }
        
        System.IAsyncResult ISignupRequestService.BeginSave(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, SignupRequest entity, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(userContext, entity, callback, asyncState);
        }
        
        void ISignupRequestService.EndSave(System.IAsyncResult result) {
            base.Channel.EndSave(result);
        }
        
        System.IAsyncResult ISignupRequestService.BeginDelete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(userContext, id, callback, asyncState);
        }
        
        void ISignupRequestService.EndDelete(System.IAsyncResult result) {
            base.Channel.EndDelete(result);
        }
        
        System.IAsyncResult ISignupRequestService.BeginSearch(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearch(userContext, searchFor, matchType, callback, asyncState);
        }
        
        SignupRequest[] ISignupRequestService.EndSearch(System.IAsyncResult result) {
            return base.Channel.EndSearch(result);
        }
        
        System.IAsyncResult ISignupRequestService.BeginCreateSignupRequest(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, SignupRequest request, string[] applications, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateSignupRequest(userContext, request, applications, callback, asyncState);
        }
        
        string ISignupRequestService.EndCreateSignupRequest(System.IAsyncResult result) {
            return base.Channel.EndCreateSignupRequest(result);
        }
        
        System.IAsyncResult ISignupRequestService.BeginGetSignupRequest(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string requestId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSignupRequest(userContext, requestId, callback, asyncState);
        }
        
        SignupRequest ISignupRequestService.EndGetSignupRequest(System.IAsyncResult result) {
            return base.Channel.EndGetSignupRequest(result);
        }
        
        System.IAsyncResult ISignupRequestService.BeginGetByCompanyName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string companyName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetByCompanyName(userContext, companyName, callback, asyncState);
        }
        
        SignupRequest ISignupRequestService.EndGetByCompanyName(System.IAsyncResult result) {
            return base.Channel.EndGetByCompanyName(result);
        }
        
        System.IAsyncResult ISignupRequestService.BeginCanCreateCompany(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string companyName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCanCreateCompany(userContext, companyName, callback, asyncState);
        }
        
        bool ISignupRequestService.EndCanCreateCompany(System.IAsyncResult result) {
            return base.Channel.EndCanCreateCompany(result);
        }
        
        System.IAsyncResult ISignupRequestService.BeginGetByEmailAddress(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string emailAddress, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetByEmailAddress(userContext, emailAddress, callback, asyncState);
        }
        
        SignupRequest ISignupRequestService.EndGetByEmailAddress(System.IAsyncResult result) {
            return base.Channel.EndGetByEmailAddress(result);
        }
        
        System.IAsyncResult ISignupRequestService.BeginCanCreateAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string emailAddress, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCanCreateAccount(userContext, emailAddress, callback, asyncState);
        }
        
        bool ISignupRequestService.EndCanCreateAccount(System.IAsyncResult result) {
            return base.Channel.EndCanCreateAccount(result);
        }
        
        System.IAsyncResult ISignupRequestService.BeginGetByInstanceName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string instanceName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetByInstanceName(userContext, instanceName, callback, asyncState);
        }
        
        SignupRequest ISignupRequestService.EndGetByInstanceName(System.IAsyncResult result) {
            return base.Channel.EndGetByInstanceName(result);
        }
        
        System.IAsyncResult ISignupRequestService.BeginGetByInstanceDatabaseName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string dbName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetByInstanceDatabaseName(userContext, dbName, callback, asyncState);
        }
        
        SignupRequest ISignupRequestService.EndGetByInstanceDatabaseName(System.IAsyncResult result) {
            return base.Channel.EndGetByInstanceDatabaseName(result);
        }
        
        System.IAsyncResult ISignupRequestService.BeginCanCreateInstance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string instanceName, string dbName, string dbServerName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCanCreateInstance(userContext, instanceName, dbName, dbServerName, callback, asyncState);
        }
        
        bool ISignupRequestService.EndCanCreateInstance(System.IAsyncResult result) {
            return base.Channel.EndCanCreateInstance(result);
        }
        
        System.IAsyncResult ISignupRequestService.BeginSetSignupRequestAvailability(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string requestId, bool isAvailable, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetSignupRequestAvailability(userContext, requestId, isAvailable, callback, asyncState);
        }
        
        void ISignupRequestService.EndSetSignupRequestAvailability(System.IAsyncResult result) {
            base.Channel.EndSetSignupRequestAvailability(result);
        }
        
        System.IAsyncResult ISignupRequestService.BeginCreateAssignmentForRequest(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, SignupRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateAssignmentForRequest(userContext, request, callback, asyncState);
        }
        
        void ISignupRequestService.EndCreateAssignmentForRequest(System.IAsyncResult result) {
            base.Channel.EndCreateAssignmentForRequest(result);
        }
        
        System.IAsyncResult ISignupRequestService.BeginCreateAssignmentWhenRequestExpired(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, SignupRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateAssignmentWhenRequestExpired(userContext, request, callback, asyncState);
        }
        
        void ISignupRequestService.EndCreateAssignmentWhenRequestExpired(System.IAsyncResult result) {
            base.Channel.EndCreateAssignmentWhenRequestExpired(result);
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
                System.ServiceModel.ClientBase<ISignupRequestService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISignupRequestService>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        ///<summary>
        ///Begins an asynchronous operation to open this instance.
        ///</summary>
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        /// <summary>
        /// Begins an asynchronous operation to open this instance.
        /// </summary>
        /// <param name="userState">A user-defined object that is passed to the method invoked
        /// when the asynchronous operation completes (optional).</param>
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<ISignupRequestService>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<ISignupRequestService>.EndOperationDelegate(this.OnEndOpen);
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
                System.ServiceModel.ClientBase<ISignupRequestService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISignupRequestService>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begins an asynchronous operation to close this instance.
        /// </summary>
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        /// <summary>
        /// Begins an asynchronous operation to close this instance.
        /// </summary>
        /// <param name="userState">A user-defined object that is passed to the method invoked
        /// when the asynchronous operation completes (optional).</param>
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<ISignupRequestService>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<ISignupRequestService>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override ISignupRequestService CreateChannel() {
            return new SignupRequestServiceWCFClient.SignupRequestServiceClientChannel(this);
        }
        
        public virtual TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(string userId, string password) {
            System.IAsyncResult result = ((ISignupRequestService)(this)).BeginGetSessionUserContext(userId, password, null, null);
            return ((ISignupRequestService)(this)).EndGetSessionUserContext(result);
        }
        
        public virtual TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password) {
            System.IAsyncResult result = ((ISignupRequestService)(this)).BeginGetPasswordUserContext(userId, password, null, null);
            return ((ISignupRequestService)(this)).EndGetPasswordUserContext(result);
        }
        
        public virtual TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext() {
            System.IAsyncResult result = ((ISignupRequestService)(this)).BeginGetGuestUserContext(null, null);
            return ((ISignupRequestService)(this)).EndGetGuestUserContext(result);
        }
        
        public virtual bool Exists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult result = ((ISignupRequestService)(this)).BeginExists(userContext, id, null, null);
            return ((ISignupRequestService)(this)).EndExists(result);
        }
        
        public virtual SignupRequest[] GetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            System.IAsyncResult result = ((ISignupRequestService)(this)).BeginGetByFolderID(userContext, folderID, null, null);
            return ((ISignupRequestService)(this)).EndGetByFolderID(result);
        }
        
        public virtual SignupRequest GetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult result = ((ISignupRequestService)(this)).BeginGetByID(userContext, id, null, null);
            return ((ISignupRequestService)(this)).EndGetByID(result);
        }
        
        public virtual SignupRequest[] GetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult result = ((ISignupRequestService)(this)).BeginGetAll(userContext, null, null);
            return ((ISignupRequestService)(this)).EndGetAll(result);
        }
        
        public virtual void Save(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, SignupRequest entity) {
            System.IAsyncResult result = ((ISignupRequestService)(this)).BeginSave(userContext, entity, null, null);
            ((ISignupRequestService)(this)).EndSave(result);
        }
        
        public virtual void Delete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult result = ((ISignupRequestService)(this)).BeginDelete(userContext, id, null, null);
            ((ISignupRequestService)(this)).EndDelete(result);
        }
        
        public virtual SignupRequest[] Search(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType) {
            System.IAsyncResult result = ((ISignupRequestService)(this)).BeginSearch(userContext, searchFor, matchType, null, null);
            return ((ISignupRequestService)(this)).EndSearch(result);
        }
        
        public virtual string CreateSignupRequest(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, SignupRequest request, string[] applications) {
            System.IAsyncResult result = ((ISignupRequestService)(this)).BeginCreateSignupRequest(userContext, request, applications, null, null);
            return ((ISignupRequestService)(this)).EndCreateSignupRequest(result);
        }
        
        public virtual SignupRequest GetSignupRequest(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string requestId) {
            System.IAsyncResult result = ((ISignupRequestService)(this)).BeginGetSignupRequest(userContext, requestId, null, null);
            return ((ISignupRequestService)(this)).EndGetSignupRequest(result);
        }
        
        public virtual SignupRequest GetByCompanyName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string companyName) {
            System.IAsyncResult result = ((ISignupRequestService)(this)).BeginGetByCompanyName(userContext, companyName, null, null);
            return ((ISignupRequestService)(this)).EndGetByCompanyName(result);
        }
        
        public virtual bool CanCreateCompany(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string companyName) {
            System.IAsyncResult result = ((ISignupRequestService)(this)).BeginCanCreateCompany(userContext, companyName, null, null);
            return ((ISignupRequestService)(this)).EndCanCreateCompany(result);
        }
        
        public virtual SignupRequest GetByEmailAddress(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string emailAddress) {
            System.IAsyncResult result = ((ISignupRequestService)(this)).BeginGetByEmailAddress(userContext, emailAddress, null, null);
            return ((ISignupRequestService)(this)).EndGetByEmailAddress(result);
        }
        
        public virtual bool CanCreateAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string emailAddress) {
            System.IAsyncResult result = ((ISignupRequestService)(this)).BeginCanCreateAccount(userContext, emailAddress, null, null);
            return ((ISignupRequestService)(this)).EndCanCreateAccount(result);
        }
        
        public virtual SignupRequest GetByInstanceName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string instanceName) {
            System.IAsyncResult result = ((ISignupRequestService)(this)).BeginGetByInstanceName(userContext, instanceName, null, null);
            return ((ISignupRequestService)(this)).EndGetByInstanceName(result);
        }
        
        public virtual SignupRequest GetByInstanceDatabaseName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string dbName) {
            System.IAsyncResult result = ((ISignupRequestService)(this)).BeginGetByInstanceDatabaseName(userContext, dbName, null, null);
            return ((ISignupRequestService)(this)).EndGetByInstanceDatabaseName(result);
        }
        
        public virtual bool CanCreateInstance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string instanceName, string dbName, string dbServerName) {
            System.IAsyncResult result = ((ISignupRequestService)(this)).BeginCanCreateInstance(userContext, instanceName, dbName, dbServerName, null, null);
            return ((ISignupRequestService)(this)).EndCanCreateInstance(result);
        }
        
        public virtual void SetSignupRequestAvailability(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string requestId, bool isAvailable) {
            System.IAsyncResult result = ((ISignupRequestService)(this)).BeginSetSignupRequestAvailability(userContext, requestId, isAvailable, null, null);
            ((ISignupRequestService)(this)).EndSetSignupRequestAvailability(result);
        }
        
        public virtual void CreateAssignmentForRequest(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, SignupRequest request) {
            System.IAsyncResult result = ((ISignupRequestService)(this)).BeginCreateAssignmentForRequest(userContext, request, null, null);
            ((ISignupRequestService)(this)).EndCreateAssignmentForRequest(result);
        }
        
        public virtual void CreateAssignmentWhenRequestExpired(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, SignupRequest request) {
            System.IAsyncResult result = ((ISignupRequestService)(this)).BeginCreateAssignmentWhenRequestExpired(userContext, request, null, null);
            ((ISignupRequestService)(this)).EndCreateAssignmentWhenRequestExpired(result);
        }
        
        private class SignupRequestServiceClientChannel : System.ServiceModel.ClientBase<ISignupRequestService>.ChannelBase<ISignupRequestService>, ISignupRequestService {
            
            public SignupRequestServiceClientChannel(System.ServiceModel.ClientBase<ISignupRequestService> client) : 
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
            
            public SignupRequest[] EndGetByFolderID(System.IAsyncResult result) {
                object[] _args = new object[0];
                SignupRequest[] _result = ((SignupRequest[])(base.EndInvoke("GetByFolderID", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("GetByID", _args, callback, asyncState);
                return _result;
            }
            
            public SignupRequest EndGetByID(System.IAsyncResult result) {
                object[] _args = new object[0];
                SignupRequest _result = ((SignupRequest)(base.EndInvoke("GetByID", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetAll", _args, callback, asyncState);
                return _result;
            }
            
            public SignupRequest[] EndGetAll(System.IAsyncResult result) {
                object[] _args = new object[0];
                SignupRequest[] _result = ((SignupRequest[])(base.EndInvoke("GetAll", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSave(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, SignupRequest entity, System.AsyncCallback callback, object asyncState) {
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
            
            public SignupRequest[] EndSearch(System.IAsyncResult result) {
                object[] _args = new object[0];
                SignupRequest[] _result = ((SignupRequest[])(base.EndInvoke("Search", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginCreateSignupRequest(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, SignupRequest request, string[] applications, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = request;
                _args[2] = applications;
                System.IAsyncResult _result = base.BeginInvoke("CreateSignupRequest", _args, callback, asyncState);
                return _result;
            }
            
            public string EndCreateSignupRequest(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("CreateSignupRequest", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetSignupRequest(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string requestId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = requestId;
                System.IAsyncResult _result = base.BeginInvoke("GetSignupRequest", _args, callback, asyncState);
                return _result;
            }
            
            public SignupRequest EndGetSignupRequest(System.IAsyncResult result) {
                object[] _args = new object[0];
                SignupRequest _result = ((SignupRequest)(base.EndInvoke("GetSignupRequest", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetByCompanyName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string companyName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = companyName;
                System.IAsyncResult _result = base.BeginInvoke("GetByCompanyName", _args, callback, asyncState);
                return _result;
            }
            
            public SignupRequest EndGetByCompanyName(System.IAsyncResult result) {
                object[] _args = new object[0];
                SignupRequest _result = ((SignupRequest)(base.EndInvoke("GetByCompanyName", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginCanCreateCompany(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string companyName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = companyName;
                System.IAsyncResult _result = base.BeginInvoke("CanCreateCompany", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndCanCreateCompany(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("CanCreateCompany", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetByEmailAddress(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string emailAddress, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = emailAddress;
                System.IAsyncResult _result = base.BeginInvoke("GetByEmailAddress", _args, callback, asyncState);
                return _result;
            }
            
            public SignupRequest EndGetByEmailAddress(System.IAsyncResult result) {
                object[] _args = new object[0];
                SignupRequest _result = ((SignupRequest)(base.EndInvoke("GetByEmailAddress", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginCanCreateAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string emailAddress, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = emailAddress;
                System.IAsyncResult _result = base.BeginInvoke("CanCreateAccount", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndCanCreateAccount(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("CanCreateAccount", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetByInstanceName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string instanceName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = instanceName;
                System.IAsyncResult _result = base.BeginInvoke("GetByInstanceName", _args, callback, asyncState);
                return _result;
            }
            
            public SignupRequest EndGetByInstanceName(System.IAsyncResult result) {
                object[] _args = new object[0];
                SignupRequest _result = ((SignupRequest)(base.EndInvoke("GetByInstanceName", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetByInstanceDatabaseName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string dbName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = dbName;
                System.IAsyncResult _result = base.BeginInvoke("GetByInstanceDatabaseName", _args, callback, asyncState);
                return _result;
            }
            
            public SignupRequest EndGetByInstanceDatabaseName(System.IAsyncResult result) {
                object[] _args = new object[0];
                SignupRequest _result = ((SignupRequest)(base.EndInvoke("GetByInstanceDatabaseName", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginCanCreateInstance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string instanceName, string dbName, string dbServerName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = instanceName;
                _args[2] = dbName;
                _args[3] = dbServerName;
                System.IAsyncResult _result = base.BeginInvoke("CanCreateInstance", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndCanCreateInstance(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("CanCreateInstance", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSetSignupRequestAvailability(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string requestId, bool isAvailable, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = requestId;
                _args[2] = isAvailable;
                System.IAsyncResult _result = base.BeginInvoke("SetSignupRequestAvailability", _args, callback, asyncState);
                return _result;
            }
            
            public void EndSetSignupRequestAvailability(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SetSignupRequestAvailability", _args, result);
            }
            
            public System.IAsyncResult BeginCreateAssignmentForRequest(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, SignupRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = request;
                System.IAsyncResult _result = base.BeginInvoke("CreateAssignmentForRequest", _args, callback, asyncState);
                return _result;
            }
            
            public void EndCreateAssignmentForRequest(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("CreateAssignmentForRequest", _args, result);
            }
            
            public System.IAsyncResult BeginCreateAssignmentWhenRequestExpired(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, SignupRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = request;
                System.IAsyncResult _result = base.BeginInvoke("CreateAssignmentWhenRequestExpired", _args, callback, asyncState);
                return _result;
            }
            
            public void EndCreateAssignmentWhenRequestExpired(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("CreateAssignmentWhenRequestExpired", _args, result);
            }
        }
    }
}
