namespace Decisions.ApplicationStore.Service.AppStore {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class InvoiceServiceWCFClient : System.ServiceModel.ClientBase<Decisions.ApplicationStore.Service.AppStore.IInvoiceService>, Decisions.ApplicationStore.Service.AppStore.IInvoiceService {
        
        private System.ServiceModel.ClientBase<Decisions.ApplicationStore.Service.AppStore.IInvoiceService>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<Decisions.ApplicationStore.Service.AppStore.IInvoiceService>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Decisions.ApplicationStore.Service.AppStore.IInvoiceService>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<Decisions.ApplicationStore.Service.AppStore.IInvoiceService>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public InvoiceServiceWCFClient() {
        }
        
        public InvoiceServiceWCFClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public InvoiceServiceWCFClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public InvoiceServiceWCFClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public InvoiceServiceWCFClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCooki" +
                            "eContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IInvoiceService.BeginGetSessionUserContext(string userId, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSessionUserContext(userId, password, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Utilities.SessionUserContext Decisions.ApplicationStore.Service.AppStore.IInvoiceService.EndGetSessionUserContext(System.IAsyncResult result) {
            return base.Channel.EndGetSessionUserContext(result);
        }
        
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IInvoiceService.BeginGetPasswordUserContext(string userId, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPasswordUserContext(userId, password, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext Decisions.ApplicationStore.Service.AppStore.IInvoiceService.EndGetPasswordUserContext(System.IAsyncResult result) {
            return base.Channel.EndGetPasswordUserContext(result);
        }
        
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IInvoiceService.BeginGetGuestUserContext(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGuestUserContext(callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Utilities.GuestUserContext Decisions.ApplicationStore.Service.AppStore.IInvoiceService.EndGetGuestUserContext(System.IAsyncResult result) {
            return base.Channel.EndGetGuestUserContext(result);
        }
        
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IInvoiceService.BeginExists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginExists(userContext, id, callback, asyncState);
        }
        
        bool Decisions.ApplicationStore.Service.AppStore.IInvoiceService.EndExists(System.IAsyncResult result) {
            return base.Channel.EndExists(result);
        }
        
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IInvoiceService.BeginGetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetByFolderID(userContext, folderID, callback, asyncState);
        }
        
        Decisions.ApplicationStore.Service.AppStore.Invoice[] Decisions.ApplicationStore.Service.AppStore.IInvoiceService.EndGetByFolderID(System.IAsyncResult result) {
            return base.Channel.EndGetByFolderID(result);
        }
        
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IInvoiceService.BeginGetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetByID(userContext, id, callback, asyncState);
        }
        
        Decisions.ApplicationStore.Service.AppStore.Invoice Decisions.ApplicationStore.Service.AppStore.IInvoiceService.EndGetByID(System.IAsyncResult result) {
            return base.Channel.EndGetByID(result);
        }
        
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IInvoiceService.BeginGetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAll(userContext, callback, asyncState);
        }
        
        Decisions.ApplicationStore.Service.AppStore.Invoice[] Decisions.ApplicationStore.Service.AppStore.IInvoiceService.EndGetAll(System.IAsyncResult result) {
            return base.Channel.EndGetAll(result);
        }
        
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IInvoiceService.BeginSave(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.ApplicationStore.Service.AppStore.Invoice entity, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(userContext, entity, callback, asyncState);
        }
        
        void Decisions.ApplicationStore.Service.AppStore.IInvoiceService.EndSave(System.IAsyncResult result) {
            base.Channel.EndSave(result);
        }
        
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IInvoiceService.BeginDelete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(userContext, id, callback, asyncState);
        }
        
        void Decisions.ApplicationStore.Service.AppStore.IInvoiceService.EndDelete(System.IAsyncResult result) {
            base.Channel.EndDelete(result);
        }
        
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IInvoiceService.BeginSearch(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearch(userContext, searchFor, matchType, callback, asyncState);
        }
        
        Decisions.ApplicationStore.Service.AppStore.Invoice[] Decisions.ApplicationStore.Service.AppStore.IInvoiceService.EndSearch(System.IAsyncResult result) {
            return base.Channel.EndSearch(result);
        }
        
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IInvoiceService.BeginAddInvoice(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.ApplicationStore.Service.AppStore.Invoice invoice, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddInvoice(userContext, invoice, callback, asyncState);
        }
        
        void Decisions.ApplicationStore.Service.AppStore.IInvoiceService.EndAddInvoice(System.IAsyncResult result) {
            base.Channel.EndAddInvoice(result);
        }
        
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IInvoiceService.BeginGetInvoice(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string invoiceId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvoice(userContext, invoiceId, callback, asyncState);
        }
        
        Decisions.ApplicationStore.Service.AppStore.Invoice Decisions.ApplicationStore.Service.AppStore.IInvoiceService.EndGetInvoice(System.IAsyncResult result) {
            return base.Channel.EndGetInvoice(result);
        }
        
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IInvoiceService.BeginGetInvoicesByFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvoicesByFolderId(userContext, folderId, callback, asyncState);
        }
        
        Decisions.ApplicationStore.Service.AppStore.Invoice[] Decisions.ApplicationStore.Service.AppStore.IInvoiceService.EndGetInvoicesByFolderId(System.IAsyncResult result) {
            return base.Channel.EndGetInvoicesByFolderId(result);
        }
        
        System.IAsyncResult Decisions.ApplicationStore.Service.AppStore.IInvoiceService.BeginDeleteDocument(TorveNor.ServiceLayer.Utilities.AbstractUserContext user, string invoiceId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteDocument(user, invoiceId, callback, asyncState);
        }
        
        void Decisions.ApplicationStore.Service.AppStore.IInvoiceService.EndDeleteDocument(System.IAsyncResult result) {
            base.Channel.EndDeleteDocument(result);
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
                System.ServiceModel.ClientBase<IInvoiceService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IInvoiceService>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void OpenAsync() {
            this.OpenAsync(null);
        }

        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new BeginOperationDelegate(OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new EndOperationDelegate(OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(OnOpenCompleted);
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
                System.ServiceModel.ClientBase<IInvoiceService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IInvoiceService>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void CloseAsync() {
            this.CloseAsync(null);
        }

        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new BeginOperationDelegate(OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new EndOperationDelegate(OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override Decisions.ApplicationStore.Service.AppStore.IInvoiceService CreateChannel() {
            return new InvoiceServiceClientChannel(this);
        }
        
        public virtual TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(string userId, string password) {
            System.IAsyncResult result = ((Decisions.ApplicationStore.Service.AppStore.IInvoiceService)(this)).BeginGetSessionUserContext(userId, password, null, null);
            return ((Decisions.ApplicationStore.Service.AppStore.IInvoiceService)(this)).EndGetSessionUserContext(result);
        }
        
        public virtual TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password) {
            System.IAsyncResult result = ((Decisions.ApplicationStore.Service.AppStore.IInvoiceService)(this)).BeginGetPasswordUserContext(userId, password, null, null);
            return ((Decisions.ApplicationStore.Service.AppStore.IInvoiceService)(this)).EndGetPasswordUserContext(result);
        }
        
        public virtual TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext() {
            System.IAsyncResult result = ((Decisions.ApplicationStore.Service.AppStore.IInvoiceService)(this)).BeginGetGuestUserContext(null, null);
            return ((Decisions.ApplicationStore.Service.AppStore.IInvoiceService)(this)).EndGetGuestUserContext(result);
        }
        
        public virtual bool Exists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult result = ((Decisions.ApplicationStore.Service.AppStore.IInvoiceService)(this)).BeginExists(userContext, id, null, null);
            return ((Decisions.ApplicationStore.Service.AppStore.IInvoiceService)(this)).EndExists(result);
        }
        
        public virtual Decisions.ApplicationStore.Service.AppStore.Invoice[] GetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            System.IAsyncResult result = ((Decisions.ApplicationStore.Service.AppStore.IInvoiceService)(this)).BeginGetByFolderID(userContext, folderID, null, null);
            return ((Decisions.ApplicationStore.Service.AppStore.IInvoiceService)(this)).EndGetByFolderID(result);
        }
        
        public virtual Decisions.ApplicationStore.Service.AppStore.Invoice GetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult result = ((Decisions.ApplicationStore.Service.AppStore.IInvoiceService)(this)).BeginGetByID(userContext, id, null, null);
            return ((Decisions.ApplicationStore.Service.AppStore.IInvoiceService)(this)).EndGetByID(result);
        }
        
        public virtual Decisions.ApplicationStore.Service.AppStore.Invoice[] GetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult result = ((Decisions.ApplicationStore.Service.AppStore.IInvoiceService)(this)).BeginGetAll(userContext, null, null);
            return ((Decisions.ApplicationStore.Service.AppStore.IInvoiceService)(this)).EndGetAll(result);
        }
        
        public virtual void Save(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.ApplicationStore.Service.AppStore.Invoice entity) {
            System.IAsyncResult result = ((Decisions.ApplicationStore.Service.AppStore.IInvoiceService)(this)).BeginSave(userContext, entity, null, null);
            ((Decisions.ApplicationStore.Service.AppStore.IInvoiceService)(this)).EndSave(result);
        }
        
        public virtual void Delete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult result = ((Decisions.ApplicationStore.Service.AppStore.IInvoiceService)(this)).BeginDelete(userContext, id, null, null);
            ((Decisions.ApplicationStore.Service.AppStore.IInvoiceService)(this)).EndDelete(result);
        }
        
        public virtual Decisions.ApplicationStore.Service.AppStore.Invoice[] Search(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType) {
            System.IAsyncResult result = ((Decisions.ApplicationStore.Service.AppStore.IInvoiceService)(this)).BeginSearch(userContext, searchFor, matchType, null, null);
            return ((Decisions.ApplicationStore.Service.AppStore.IInvoiceService)(this)).EndSearch(result);
        }
        
        public virtual void AddInvoice(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.ApplicationStore.Service.AppStore.Invoice invoice) {
            System.IAsyncResult result = ((Decisions.ApplicationStore.Service.AppStore.IInvoiceService)(this)).BeginAddInvoice(userContext, invoice, null, null);
            ((Decisions.ApplicationStore.Service.AppStore.IInvoiceService)(this)).EndAddInvoice(result);
        }
        
        public virtual Decisions.ApplicationStore.Service.AppStore.Invoice GetInvoice(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string invoiceId) {
            System.IAsyncResult result = ((Decisions.ApplicationStore.Service.AppStore.IInvoiceService)(this)).BeginGetInvoice(userContext, invoiceId, null, null);
            return ((Decisions.ApplicationStore.Service.AppStore.IInvoiceService)(this)).EndGetInvoice(result);
        }
        
        public virtual Decisions.ApplicationStore.Service.AppStore.Invoice[] GetInvoicesByFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult result = ((Decisions.ApplicationStore.Service.AppStore.IInvoiceService)(this)).BeginGetInvoicesByFolderId(userContext, folderId, null, null);
            return ((Decisions.ApplicationStore.Service.AppStore.IInvoiceService)(this)).EndGetInvoicesByFolderId(result);
        }
        
        public virtual void DeleteDocument(TorveNor.ServiceLayer.Utilities.AbstractUserContext user, string invoiceId) {
            System.IAsyncResult result = ((Decisions.ApplicationStore.Service.AppStore.IInvoiceService)(this)).BeginDeleteDocument(user, invoiceId, null, null);
            ((Decisions.ApplicationStore.Service.AppStore.IInvoiceService)(this)).EndDeleteDocument(result);
        }
        
        private class InvoiceServiceClientChannel : ChannelBase<Decisions.ApplicationStore.Service.AppStore.IInvoiceService>, Decisions.ApplicationStore.Service.AppStore.IInvoiceService {
            
            public InvoiceServiceClientChannel(System.ServiceModel.ClientBase<Decisions.ApplicationStore.Service.AppStore.IInvoiceService> client) : 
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
            
            public Decisions.ApplicationStore.Service.AppStore.Invoice[] EndGetByFolderID(System.IAsyncResult result) {
                object[] _args = new object[0];
                Decisions.ApplicationStore.Service.AppStore.Invoice[] _result = ((Decisions.ApplicationStore.Service.AppStore.Invoice[])(base.EndInvoke("GetByFolderID", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("GetByID", _args, callback, asyncState);
                return _result;
            }
            
            public Decisions.ApplicationStore.Service.AppStore.Invoice EndGetByID(System.IAsyncResult result) {
                object[] _args = new object[0];
                Decisions.ApplicationStore.Service.AppStore.Invoice _result = ((Decisions.ApplicationStore.Service.AppStore.Invoice)(base.EndInvoke("GetByID", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetAll", _args, callback, asyncState);
                return _result;
            }
            
            public Decisions.ApplicationStore.Service.AppStore.Invoice[] EndGetAll(System.IAsyncResult result) {
                object[] _args = new object[0];
                Decisions.ApplicationStore.Service.AppStore.Invoice[] _result = ((Decisions.ApplicationStore.Service.AppStore.Invoice[])(base.EndInvoke("GetAll", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSave(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.ApplicationStore.Service.AppStore.Invoice entity, System.AsyncCallback callback, object asyncState) {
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
            
            public Decisions.ApplicationStore.Service.AppStore.Invoice[] EndSearch(System.IAsyncResult result) {
                object[] _args = new object[0];
                Decisions.ApplicationStore.Service.AppStore.Invoice[] _result = ((Decisions.ApplicationStore.Service.AppStore.Invoice[])(base.EndInvoke("Search", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginAddInvoice(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.ApplicationStore.Service.AppStore.Invoice invoice, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = invoice;
                System.IAsyncResult _result = base.BeginInvoke("AddInvoice", _args, callback, asyncState);
                return _result;
            }
            
            public void EndAddInvoice(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("AddInvoice", _args, result);
            }
            
            public System.IAsyncResult BeginGetInvoice(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string invoiceId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = invoiceId;
                System.IAsyncResult _result = base.BeginInvoke("GetInvoice", _args, callback, asyncState);
                return _result;
            }
            
            public Decisions.ApplicationStore.Service.AppStore.Invoice EndGetInvoice(System.IAsyncResult result) {
                object[] _args = new object[0];
                Decisions.ApplicationStore.Service.AppStore.Invoice _result = ((Decisions.ApplicationStore.Service.AppStore.Invoice)(base.EndInvoke("GetInvoice", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetInvoicesByFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("GetInvoicesByFolderId", _args, callback, asyncState);
                return _result;
            }
            
            public Decisions.ApplicationStore.Service.AppStore.Invoice[] EndGetInvoicesByFolderId(System.IAsyncResult result) {
                object[] _args = new object[0];
                Decisions.ApplicationStore.Service.AppStore.Invoice[] _result = ((Decisions.ApplicationStore.Service.AppStore.Invoice[])(base.EndInvoke("GetInvoicesByFolderId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteDocument(TorveNor.ServiceLayer.Utilities.AbstractUserContext user, string invoiceId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = user;
                _args[1] = invoiceId;
                System.IAsyncResult _result = base.BeginInvoke("DeleteDocument", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeleteDocument(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteDocument", _args, result);
            }
        }
    }
}
