namespace Decisions.TaskTracking.Service.CMDB.Configuration_Items {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class HardwareCatalogServiceWCFClient : System.ServiceModel.ClientBase<IHardwareCatalogService>, IHardwareCatalogService {

        private System.ServiceModel.ClientBase<IHardwareCatalogService>.BeginOperationDelegate onBeginOpenDelegate;

        private System.ServiceModel.ClientBase<IHardwareCatalogService>.EndOperationDelegate onEndOpenDelegate;

        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;

        private System.ServiceModel.ClientBase<IHardwareCatalogService>.BeginOperationDelegate onBeginCloseDelegate;

        private System.ServiceModel.ClientBase<IHardwareCatalogService>.EndOperationDelegate onEndCloseDelegate;

        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;

        public HardwareCatalogServiceWCFClient() {
        }

        public HardwareCatalogServiceWCFClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public HardwareCatalogServiceWCFClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public HardwareCatalogServiceWCFClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public HardwareCatalogServiceWCFClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        /// <summary>
        /// Get or Set the cookie container of the channel to allow reading and writing cookies directly.
        /// </summary>
        public System.Net.CookieContainer CookieContainer {
            get {
                System.ServiceModel.Channels.IHttpCookieContainerManager cookieManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((cookieManager != null)) {
                    return cookieManager.CookieContainer;
                }
                else {
                    return null;
                }
            }
            set {
                System.ServiceModel.Channels.IHttpCookieContainerManager cookieManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((cookieManager != null)) {
                    cookieManager.CookieContainer = value;
                }
                else {
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an " +
                            "HttpCookieContainerBindingElement.");
                }
            }
        }

        private System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> openCompletedHandler;

        private System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> closeCompletedHandler;

        /// <summary>
        /// Occurs when the Open async operation has completed.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted {
            add {
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> handler = this.openCompletedHandler;
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> comparand;
                do {
                    comparand = handler;
                    System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> newDelegate = ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Combine(comparand, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.openCompletedHandler, newDelegate, comparand);
                }
                    while ((handler != comparand));
            }
            remove {
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> handler = this.openCompletedHandler;
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> comparand;
                do {
                    comparand = handler;
                    System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> newDelegate = ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Remove(comparand, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.openCompletedHandler, newDelegate, comparand);
                }
                    while ((handler != comparand));
            }
        }

        /// <summary>
        /// Occurs when the Close async operation has completed.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted {
            add {
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> handler = this.closeCompletedHandler;
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> comparand;
                do {
                    comparand = handler;
                    System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> newDelegate = ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Combine(comparand, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.closeCompletedHandler, newDelegate, comparand);
                }
                    while ((handler != comparand));
            }
            remove {
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> handler = this.closeCompletedHandler;
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> comparand;
                do {
                    comparand = handler;
                    System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> newDelegate = ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Remove(comparand, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.closeCompletedHandler, newDelegate, comparand);
                }
                    while ((handler != comparand));
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IHardwareCatalogService.BeginGetSessionUserContext(string userId, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSessionUserContext(userId, password, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TorveNor.ServiceLayer.Utilities.SessionUserContext IHardwareCatalogService.EndGetSessionUserContext(System.IAsyncResult result) {
            return base.Channel.EndGetSessionUserContext(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IHardwareCatalogService.BeginGetPasswordUserContext(string userId, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPasswordUserContext(userId, password, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext IHardwareCatalogService.EndGetPasswordUserContext(System.IAsyncResult result) {
            return base.Channel.EndGetPasswordUserContext(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IHardwareCatalogService.BeginGetGuestUserContext(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGuestUserContext(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TorveNor.ServiceLayer.Utilities.GuestUserContext IHardwareCatalogService.EndGetGuestUserContext(System.IAsyncResult result) {
            return base.Channel.EndGetGuestUserContext(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IHardwareCatalogService.BeginExists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginExists(userContext, id, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IHardwareCatalogService.EndExists(System.IAsyncResult result) {
            return base.Channel.EndExists(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IHardwareCatalogService.BeginGetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetByFolderID(userContext, folderID, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Decisions.TaskTracking.Service.CMDB.Configuration_Items.HardwareCatalogItem[] IHardwareCatalogService.EndGetByFolderID(System.IAsyncResult result) {
            return base.Channel.EndGetByFolderID(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IHardwareCatalogService.BeginGetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetByID(userContext, id, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Decisions.TaskTracking.Service.CMDB.Configuration_Items.HardwareCatalogItem IHardwareCatalogService.EndGetByID(System.IAsyncResult result) {
            return base.Channel.EndGetByID(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IHardwareCatalogService.BeginGetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAll(userContext, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Decisions.TaskTracking.Service.CMDB.Configuration_Items.HardwareCatalogItem[] IHardwareCatalogService.EndGetAll(System.IAsyncResult result) {
            return base.Channel.EndGetAll(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IHardwareCatalogService.BeginSave(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.TaskTracking.Service.CMDB.Configuration_Items.HardwareCatalogItem entity, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(userContext, entity, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IHardwareCatalogService.EndSave(System.IAsyncResult result) {
            base.Channel.EndSave(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IHardwareCatalogService.BeginDelete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(userContext, id, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IHardwareCatalogService.EndDelete(System.IAsyncResult result) {
            base.Channel.EndDelete(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IHardwareCatalogService.BeginSearch(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearch(userContext, searchFor, matchType, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Decisions.TaskTracking.Service.CMDB.Configuration_Items.HardwareCatalogItem[] IHardwareCatalogService.EndSearch(System.IAsyncResult result) {
            return base.Channel.EndSearch(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IHardwareCatalogService.BeginAddHardwareCatalogItem(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.TaskTracking.Service.CMDB.Configuration_Items.HardwareCatalogItem hardwareCatalogItem, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddHardwareCatalogItem(userContext, hardwareCatalogItem, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IHardwareCatalogService.EndAddHardwareCatalogItem(System.IAsyncResult result) {
            base.Channel.EndAddHardwareCatalogItem(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IHardwareCatalogService.BeginGetAllHardwareCatalogItem(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllHardwareCatalogItem(userContext, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Decisions.TaskTracking.Service.CMDB.Configuration_Items.HardwareCatalogItem[] IHardwareCatalogService.EndGetAllHardwareCatalogItem(System.IAsyncResult result) {
            return base.Channel.EndGetAllHardwareCatalogItem(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IHardwareCatalogService.BeginGetAllHardwareCatalogItemByAssetType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.Tasks.Service.CMDB.ComputerType assetType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllHardwareCatalogItemByAssetType(userContext, assetType, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Decisions.TaskTracking.Service.CMDB.Configuration_Items.HardwareCatalogItem[] IHardwareCatalogService.EndGetAllHardwareCatalogItemByAssetType(System.IAsyncResult result) {
            return base.Channel.EndGetAllHardwareCatalogItemByAssetType(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IHardwareCatalogService.BeginCreateAssetFromHardwareCatalogItem(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.TaskTracking.Service.CMDB.Configuration_Items.HardwareCatalogItem hardwareCatalogItem, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateAssetFromHardwareCatalogItem(userContext, hardwareCatalogItem, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IHardwareCatalogService.EndCreateAssetFromHardwareCatalogItem(System.IAsyncResult result) {
            base.Channel.EndCreateAssetFromHardwareCatalogItem(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IHardwareCatalogService.BeginGetSettings(TorveNor.ServiceLayer.Utilities.AbstractUserContext user, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSettings(user, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Decisions.TaskTracking.Service.CMDB.Configuration_Items.HardwareRequestSettings IHardwareCatalogService.EndGetSettings(System.IAsyncResult result) {
            return base.Channel.EndGetSettings(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IHardwareCatalogService.BeginSetSettings(TorveNor.ServiceLayer.Utilities.AbstractUserContext user, Decisions.TaskTracking.Service.CMDB.Configuration_Items.HardwareRequestSettings newSettings, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetSettings(user, newSettings, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IHardwareCatalogService.EndSetSettings(System.IAsyncResult result) {
            base.Channel.EndSetSettings(result);
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        private void OnOpenCompleted(object state) {
            if ((this.openCompletedHandler != null)) {
                System.ServiceModel.ClientBase<IHardwareCatalogService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IHardwareCatalogService>.InvokeAsyncCompletedEventArgs)(state));
                this.openCompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public void OpenAsync() {
            this.OpenAsync(null);
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<IHardwareCatalogService>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<IHardwareCatalogService>.EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        private void OnCloseCompleted(object state) {
            if ((this.closeCompletedHandler != null)) {
                System.ServiceModel.ClientBase<IHardwareCatalogService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IHardwareCatalogService>.InvokeAsyncCompletedEventArgs)(state));
                this.closeCompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public void CloseAsync() {
            this.CloseAsync(null);
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<IHardwareCatalogService>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<IHardwareCatalogService>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        protected override IHardwareCatalogService CreateChannel() {
            return new HardwareCatalogServiceClientChannel(this);
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        private class HardwareCatalogServiceClientChannel : ChannelBase<IHardwareCatalogService>, IHardwareCatalogService {

            public HardwareCatalogServiceClientChannel(System.ServiceModel.ClientBase<IHardwareCatalogService> client) : 
                    base(client) {
            }

            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
            public System.IAsyncResult BeginGetSessionUserContext(string userId, string password, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userId;
                _args[1] = password;
                System.IAsyncResult _result = base.BeginInvoke("GetSessionUserContext", _args, callback, asyncState);
                return _result;
            }

            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
            public TorveNor.ServiceLayer.Utilities.SessionUserContext EndGetSessionUserContext(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Utilities.SessionUserContext _result = ((TorveNor.ServiceLayer.Utilities.SessionUserContext)(base.EndInvoke("GetSessionUserContext", _args, result)));
                return _result;
            }

            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
            public System.IAsyncResult BeginGetPasswordUserContext(string userId, string password, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userId;
                _args[1] = password;
                System.IAsyncResult _result = base.BeginInvoke("GetPasswordUserContext", _args, callback, asyncState);
                return _result;
            }

            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
            public TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext EndGetPasswordUserContext(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext _result = ((TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext)(base.EndInvoke("GetPasswordUserContext", _args, result)));
                return _result;
            }

            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
            public System.IAsyncResult BeginGetGuestUserContext(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetGuestUserContext", _args, callback, asyncState);
                return _result;
            }

            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
            public TorveNor.ServiceLayer.Utilities.GuestUserContext EndGetGuestUserContext(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Utilities.GuestUserContext _result = ((TorveNor.ServiceLayer.Utilities.GuestUserContext)(base.EndInvoke("GetGuestUserContext", _args, result)));
                return _result;
            }

            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
            public System.IAsyncResult BeginExists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("Exists", _args, callback, asyncState);
                return _result;
            }

            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
            public bool EndExists(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("Exists", _args, result)));
                return _result;
            }

            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
            public System.IAsyncResult BeginGetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderID;
                System.IAsyncResult _result = base.BeginInvoke("GetByFolderID", _args, callback, asyncState);
                return _result;
            }

            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
            public Decisions.TaskTracking.Service.CMDB.Configuration_Items.HardwareCatalogItem[] EndGetByFolderID(System.IAsyncResult result) {
                object[] _args = new object[0];
                Decisions.TaskTracking.Service.CMDB.Configuration_Items.HardwareCatalogItem[] _result = ((Decisions.TaskTracking.Service.CMDB.Configuration_Items.HardwareCatalogItem[])(base.EndInvoke("GetByFolderID", _args, result)));
                return _result;
            }

            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
            public System.IAsyncResult BeginGetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("GetByID", _args, callback, asyncState);
                return _result;
            }

            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
            public Decisions.TaskTracking.Service.CMDB.Configuration_Items.HardwareCatalogItem EndGetByID(System.IAsyncResult result) {
                object[] _args = new object[0];
                Decisions.TaskTracking.Service.CMDB.Configuration_Items.HardwareCatalogItem _result = ((Decisions.TaskTracking.Service.CMDB.Configuration_Items.HardwareCatalogItem)(base.EndInvoke("GetByID", _args, result)));
                return _result;
            }

            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
            public System.IAsyncResult BeginGetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetAll", _args, callback, asyncState);
                return _result;
            }

            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
            public Decisions.TaskTracking.Service.CMDB.Configuration_Items.HardwareCatalogItem[] EndGetAll(System.IAsyncResult result) {
                object[] _args = new object[0];
                Decisions.TaskTracking.Service.CMDB.Configuration_Items.HardwareCatalogItem[] _result = ((Decisions.TaskTracking.Service.CMDB.Configuration_Items.HardwareCatalogItem[])(base.EndInvoke("GetAll", _args, result)));
                return _result;
            }

            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
            public System.IAsyncResult BeginSave(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.TaskTracking.Service.CMDB.Configuration_Items.HardwareCatalogItem entity, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = entity;
                System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
                return _result;
            }

            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
            public void EndSave(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("Save", _args, result);
            }

            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
            public System.IAsyncResult BeginDelete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("Delete", _args, callback, asyncState);
                return _result;
            }

            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
            public void EndDelete(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("Delete", _args, result);
            }

            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
            public System.IAsyncResult BeginSearch(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = searchFor;
                _args[2] = matchType;
                System.IAsyncResult _result = base.BeginInvoke("Search", _args, callback, asyncState);
                return _result;
            }

            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
            public Decisions.TaskTracking.Service.CMDB.Configuration_Items.HardwareCatalogItem[] EndSearch(System.IAsyncResult result) {
                object[] _args = new object[0];
                Decisions.TaskTracking.Service.CMDB.Configuration_Items.HardwareCatalogItem[] _result = ((Decisions.TaskTracking.Service.CMDB.Configuration_Items.HardwareCatalogItem[])(base.EndInvoke("Search", _args, result)));
                return _result;
            }

            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
            public System.IAsyncResult BeginAddHardwareCatalogItem(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.TaskTracking.Service.CMDB.Configuration_Items.HardwareCatalogItem hardwareCatalogItem, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = hardwareCatalogItem;
                System.IAsyncResult _result = base.BeginInvoke("AddHardwareCatalogItem", _args, callback, asyncState);
                return _result;
            }

            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
            public void EndAddHardwareCatalogItem(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("AddHardwareCatalogItem", _args, result);
            }

            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
            public System.IAsyncResult BeginGetAllHardwareCatalogItem(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetAllHardwareCatalogItem", _args, callback, asyncState);
                return _result;
            }

            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
            public Decisions.TaskTracking.Service.CMDB.Configuration_Items.HardwareCatalogItem[] EndGetAllHardwareCatalogItem(System.IAsyncResult result) {
                object[] _args = new object[0];
                Decisions.TaskTracking.Service.CMDB.Configuration_Items.HardwareCatalogItem[] _result = ((Decisions.TaskTracking.Service.CMDB.Configuration_Items.HardwareCatalogItem[])(base.EndInvoke("GetAllHardwareCatalogItem", _args, result)));
                return _result;
            }

            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
            public System.IAsyncResult BeginGetAllHardwareCatalogItemByAssetType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.Tasks.Service.CMDB.ComputerType assetType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = assetType;
                System.IAsyncResult _result = base.BeginInvoke("GetAllHardwareCatalogItemByAssetType", _args, callback, asyncState);
                return _result;
            }

            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
            public Decisions.TaskTracking.Service.CMDB.Configuration_Items.HardwareCatalogItem[] EndGetAllHardwareCatalogItemByAssetType(System.IAsyncResult result) {
                object[] _args = new object[0];
                Decisions.TaskTracking.Service.CMDB.Configuration_Items.HardwareCatalogItem[] _result = ((Decisions.TaskTracking.Service.CMDB.Configuration_Items.HardwareCatalogItem[])(base.EndInvoke("GetAllHardwareCatalogItemByAssetType", _args, result)));
                return _result;
            }

            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
            public System.IAsyncResult BeginCreateAssetFromHardwareCatalogItem(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.TaskTracking.Service.CMDB.Configuration_Items.HardwareCatalogItem hardwareCatalogItem, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = hardwareCatalogItem;
                System.IAsyncResult _result = base.BeginInvoke("CreateAssetFromHardwareCatalogItem", _args, callback, asyncState);
                return _result;
            }

            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
            public void EndCreateAssetFromHardwareCatalogItem(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("CreateAssetFromHardwareCatalogItem", _args, result);
            }

            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
            public System.IAsyncResult BeginGetSettings(TorveNor.ServiceLayer.Utilities.AbstractUserContext user, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = user;
                System.IAsyncResult _result = base.BeginInvoke("GetSettings", _args, callback, asyncState);
                return _result;
            }

            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
            public Decisions.TaskTracking.Service.CMDB.Configuration_Items.HardwareRequestSettings EndGetSettings(System.IAsyncResult result) {
                object[] _args = new object[0];
                Decisions.TaskTracking.Service.CMDB.Configuration_Items.HardwareRequestSettings _result = ((Decisions.TaskTracking.Service.CMDB.Configuration_Items.HardwareRequestSettings)(base.EndInvoke("GetSettings", _args, result)));
                return _result;
            }

            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
            public System.IAsyncResult BeginSetSettings(TorveNor.ServiceLayer.Utilities.AbstractUserContext user, Decisions.TaskTracking.Service.CMDB.Configuration_Items.HardwareRequestSettings newSettings, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = user;
                _args[1] = newSettings;
                System.IAsyncResult _result = base.BeginInvoke("SetSettings", _args, callback, asyncState);
                return _result;
            }

            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
            public void EndSetSettings(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SetSettings", _args, result);
            }
        }
    }
}
