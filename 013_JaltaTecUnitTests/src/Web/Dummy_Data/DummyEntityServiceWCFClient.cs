namespace JaltaTec.UnitTests.Web.Dummy_Data {
    using System;

    /// <summary>
    /// Client class for wcf calls to perform CRUD operations on Dummy entities
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class DummyEntityServiceWCFClient : System.ServiceModel.ClientBase<IDummyEntityService>, IDummyEntityService {
        
        private System.ServiceModel.ClientBase<IDummyEntityService>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<IDummyEntityService>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDummyEntityService>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<IDummyEntityService>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        private System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompletedField;

        private System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompletedField;

        public DummyEntityServiceWCFClient() {}

        public DummyEntityServiceWCFClient(string endpointConfigurationName) : base(endpointConfigurationName) {}

        public DummyEntityServiceWCFClient(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress) {}

        public DummyEntityServiceWCFClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress) {}

        public DummyEntityServiceWCFClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : base(binding, remoteAddress) {}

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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCookieContainerBindingElement.");
                }
            }
        }

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted {
            add {
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> currentDelegate = this.OpenCompletedField;
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> inverseDelegate;
                do {
                    inverseDelegate = currentDelegate;
                    System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> combinedDelegate;
                    combinedDelegate = ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Combine(inverseDelegate, value)));
                    currentDelegate = System.Threading.Interlocked.CompareExchange(ref this.OpenCompletedField, combinedDelegate, inverseDelegate);
                }
                while (((object)currentDelegate != (object)inverseDelegate));
            }
            remove {
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> currentDelegate = this.OpenCompletedField;
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> inverseDelegate;
                do {
                    inverseDelegate = currentDelegate;
                    System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> removedDelegate;
                    removedDelegate = ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Remove(inverseDelegate, value)));
                    currentDelegate = System.Threading.Interlocked.CompareExchange(ref this.OpenCompletedField, removedDelegate, inverseDelegate);
                }
                while (((object)currentDelegate != (object)inverseDelegate));
            }
        }

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted {
            add {
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> currentDelegate = this.CloseCompletedField;
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> inverseDelegate;
                do {
                    inverseDelegate = currentDelegate;
                    System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> combinedDelegate;
                    combinedDelegate = ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Combine(inverseDelegate, value)));
                    currentDelegate = System.Threading.Interlocked.CompareExchange(ref this.CloseCompletedField, combinedDelegate, inverseDelegate);
                }
                while (((object)currentDelegate != (object)inverseDelegate));
            }
            remove {
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> currentDelegate = this.CloseCompletedField;
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> inverseDelegate;
                do {
                    inverseDelegate = currentDelegate;
                    System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> removedDelegate;
                    removedDelegate = ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Remove(inverseDelegate, value)));
                    currentDelegate = System.Threading.Interlocked.CompareExchange(ref this.CloseCompletedField, removedDelegate, inverseDelegate);
                }
                while (((object)currentDelegate != (object)inverseDelegate));
            }
        }

        System.IAsyncResult IDummyEntityService.BeginGetSessionUserContext(string userId, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSessionUserContext(userId, password, callback, asyncState);
        }

        TorveNor.ServiceLayer.Utilities.SessionUserContext IDummyEntityService.EndGetSessionUserContext(System.IAsyncResult result) {
            return base.Channel.EndGetSessionUserContext(result);
        }

        System.IAsyncResult IDummyEntityService.BeginGetPasswordUserContext(string userId, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPasswordUserContext(userId, password, callback, asyncState);
        }

        TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext IDummyEntityService.EndGetPasswordUserContext(System.IAsyncResult result) {
            return base.Channel.EndGetPasswordUserContext(result);
        }

        System.IAsyncResult IDummyEntityService.BeginGetGuestUserContext(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGuestUserContext(callback, asyncState);
        }

        TorveNor.ServiceLayer.Utilities.GuestUserContext IDummyEntityService.EndGetGuestUserContext(System.IAsyncResult result) {
            return base.Channel.EndGetGuestUserContext(result);
        }

        System.IAsyncResult IDummyEntityService.BeginExists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginExists(userContext, id, callback, asyncState);
        }

        bool IDummyEntityService.EndExists(System.IAsyncResult result) {
            return base.Channel.EndExists(result);
        }

        System.IAsyncResult IDummyEntityService.BeginGetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetByFolderID(userContext, folderID, callback, asyncState);
        }

        DummyEntity[] IDummyEntityService.EndGetByFolderID(System.IAsyncResult result) {
            return base.Channel.EndGetByFolderID(result);
        }

        System.IAsyncResult IDummyEntityService.BeginGetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetByID(userContext, id, callback, asyncState);
        }

        DummyEntity IDummyEntityService.EndGetByID(System.IAsyncResult result) {
            return base.Channel.EndGetByID(result);
        }

        System.IAsyncResult IDummyEntityService.BeginGetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAll(userContext, callback, asyncState);
        }

        DummyEntity[] IDummyEntityService.EndGetAll(System.IAsyncResult result) {
            return base.Channel.EndGetAll(result);
        }

        System.IAsyncResult IDummyEntityService.BeginSave(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, DummyEntity entity, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(userContext, entity, callback, asyncState);
        }

        void IDummyEntityService.EndSave(System.IAsyncResult result) {
            base.Channel.EndSave(result);
        }

        System.IAsyncResult IDummyEntityService.BeginDelete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(userContext, id, callback, asyncState);
        }

        void IDummyEntityService.EndDelete(System.IAsyncResult result) {
            base.Channel.EndDelete(result);
        }

        System.IAsyncResult IDummyEntityService.BeginSearch(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearch(userContext, searchFor, matchType, callback, asyncState);
        }

        DummyEntity[] IDummyEntityService.EndSearch(System.IAsyncResult result) {
            return base.Channel.EndSearch(result);
        }
        
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompletedField != null)) {
                System.ServiceModel.ClientBase<IDummyEntityService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDummyEntityService>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompletedField(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<IDummyEntityService>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<IDummyEntityService>.EndOperationDelegate(this.OnEndOpen);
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
            if ((this.CloseCompletedField != null)) {
                System.ServiceModel.ClientBase<IDummyEntityService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDummyEntityService>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompletedField(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<IDummyEntityService>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<IDummyEntityService>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override IDummyEntityService CreateChannel() {
            return new DummyEntityServiceClientChannel(this);
        }
        
        public virtual TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(string userId, string password) {
            System.IAsyncResult _result = ((IDummyEntityService)(this)).BeginGetSessionUserContext(userId, password, null, null);
            return ((IDummyEntityService)(this)).EndGetSessionUserContext(_result);
        }
        
        public virtual TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password) {
            System.IAsyncResult _result = ((IDummyEntityService)(this)).BeginGetPasswordUserContext(userId, password, null, null);
            return ((IDummyEntityService)(this)).EndGetPasswordUserContext(_result);
        }
        
        public virtual TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext() {
            System.IAsyncResult _result = ((IDummyEntityService)(this)).BeginGetGuestUserContext(null, null);
            return ((IDummyEntityService)(this)).EndGetGuestUserContext(_result);
        }
        
        public virtual bool Exists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult _result = ((IDummyEntityService)(this)).BeginExists(userContext, id, null, null);
            return ((IDummyEntityService)(this)).EndExists(_result);
        }
        
        public virtual DummyEntity[] GetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            System.IAsyncResult _result = ((IDummyEntityService)(this)).BeginGetByFolderID(userContext, folderID, null, null);
            return ((IDummyEntityService)(this)).EndGetByFolderID(_result);
        }
        
        public virtual DummyEntity GetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult _result = ((IDummyEntityService)(this)).BeginGetByID(userContext, id, null, null);
            return ((IDummyEntityService)(this)).EndGetByID(_result);
        }
        
        public virtual DummyEntity[] GetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult _result = ((IDummyEntityService)(this)).BeginGetAll(userContext, null, null);
            return ((IDummyEntityService)(this)).EndGetAll(_result);
        }
        
        public virtual void Save(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, DummyEntity entity) {
            System.IAsyncResult _result = ((IDummyEntityService)(this)).BeginSave(userContext, entity, null, null);
            ((IDummyEntityService)(this)).EndSave(_result);
        }
        
        public virtual void Delete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult _result = ((IDummyEntityService)(this)).BeginDelete(userContext, id, null, null);
            ((IDummyEntityService)(this)).EndDelete(_result);
        }
        
        public virtual DummyEntity[] Search(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType) {
            System.IAsyncResult _result = ((IDummyEntityService)(this)).BeginSearch(userContext, searchFor, matchType, null, null);
            return ((IDummyEntityService)(this)).EndSearch(_result);
        }
        
        private class DummyEntityServiceClientChannel : System.ServiceModel.ClientBase<IDummyEntityService>.ChannelBase<IDummyEntityService>, IDummyEntityService {
            public DummyEntityServiceClientChannel(System.ServiceModel.ClientBase<IDummyEntityService> client) : base(client) {}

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

            public DummyEntity[] EndGetByFolderID(System.IAsyncResult result) {
                object[] _args = new object[0];
                DummyEntity[] _result = ((DummyEntity[])(base.EndInvoke("GetByFolderID", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginGetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("GetByID", _args, callback, asyncState);
                return _result;
            }

            public DummyEntity EndGetByID(System.IAsyncResult result) {
                object[] _args = new object[0];
                DummyEntity _result = ((DummyEntity)(base.EndInvoke("GetByID", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginGetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetAll", _args, callback, asyncState);
                return _result;
            }

            public DummyEntity[] EndGetAll(System.IAsyncResult result) {
                object[] _args = new object[0];
                DummyEntity[] _result = ((DummyEntity[])(base.EndInvoke("GetAll", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginSave(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, DummyEntity entity, System.AsyncCallback callback, object asyncState) {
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

            public DummyEntity[] EndSearch(System.IAsyncResult result) {
                object[] _args = new object[0];
                DummyEntity[] _result = ((DummyEntity[])(base.EndInvoke("Search", _args, result)));
                return _result;
            }
        }
    }
}
