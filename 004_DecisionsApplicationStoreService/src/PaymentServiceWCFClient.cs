namespace Decisions.ApplicationStore.Service.AppStore {
    using System;

    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class PaymentServiceWCFClient : System.ServiceModel.ClientBase<IPaymentService>, IPaymentService {
        
        private System.ServiceModel.ClientBase<IPaymentService>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<IPaymentService>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IPaymentService>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<IPaymentService>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public PaymentServiceWCFClient() {
        }
        
        public PaymentServiceWCFClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public PaymentServiceWCFClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PaymentServiceWCFClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PaymentServiceWCFClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCookie" +
                            "ContainerBindingElement.");
                }
            }
        }

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        System.IAsyncResult IPaymentService.BeginGetSessionUserContext(string userId, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSessionUserContext(userId, password, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Utilities.SessionUserContext IPaymentService.EndGetSessionUserContext(System.IAsyncResult result) {
            return base.Channel.EndGetSessionUserContext(result);
        }
        
        System.IAsyncResult IPaymentService.BeginGetPasswordUserContext(string userId, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPasswordUserContext(userId, password, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext IPaymentService.EndGetPasswordUserContext(System.IAsyncResult result) {
            return base.Channel.EndGetPasswordUserContext(result);
        }
        
        System.IAsyncResult IPaymentService.BeginGetGuestUserContext(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGuestUserContext(callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Utilities.GuestUserContext IPaymentService.EndGetGuestUserContext(System.IAsyncResult result) {
            return base.Channel.EndGetGuestUserContext(result);
        }
        
        System.IAsyncResult IPaymentService.BeginExists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginExists(userContext, id, callback, asyncState);
        }
        
        bool IPaymentService.EndExists(System.IAsyncResult result) {
            return base.Channel.EndExists(result);
        }
        
        System.IAsyncResult IPaymentService.BeginGetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetByFolderID(userContext, folderID, callback, asyncState);
        }
        
        Payment[] IPaymentService.EndGetByFolderID(System.IAsyncResult result) {
            return base.Channel.EndGetByFolderID(result);
        }
        
        System.IAsyncResult IPaymentService.BeginGetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetByID(userContext, id, callback, asyncState);
        }
        
        Payment IPaymentService.EndGetByID(System.IAsyncResult result) {
            return base.Channel.EndGetByID(result);
        }
        
        System.IAsyncResult IPaymentService.BeginGetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAll(userContext, callback, asyncState);
        }
        
        Payment[] IPaymentService.EndGetAll(System.IAsyncResult result) {
            return base.Channel.EndGetAll(result);
        }
        
        System.IAsyncResult IPaymentService.BeginSave(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Payment entity, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(userContext, entity, callback, asyncState);
        }
        
        void IPaymentService.EndSave(System.IAsyncResult result) {
            base.Channel.EndSave(result);
        }
        
        System.IAsyncResult IPaymentService.BeginDelete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(userContext, id, callback, asyncState);
        }
        
        void IPaymentService.EndDelete(System.IAsyncResult result) {
            base.Channel.EndDelete(result);
        }
        
        System.IAsyncResult IPaymentService.BeginSearch(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearch(userContext, searchFor, matchType, callback, asyncState);
        }
        
        Payment[] IPaymentService.EndSearch(System.IAsyncResult result) {
            return base.Channel.EndSearch(result);
        }
        
        System.IAsyncResult IPaymentService.BeginAddPayment(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Payment payment, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddPayment(userContext, payment, callback, asyncState);
        }
        
        void IPaymentService.EndAddPayment(System.IAsyncResult result) {
            base.Channel.EndAddPayment(result);
        }
        
        System.IAsyncResult IPaymentService.BeginAddCardPayment(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, CardPayment payment, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddCardPayment(userContext, payment, callback, asyncState);
        }
        
        void IPaymentService.EndAddCardPayment(System.IAsyncResult result) {
            base.Channel.EndAddCardPayment(result);
        }
        
        System.IAsyncResult IPaymentService.BeginGetPayment(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string paymentId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPayment(userContext, paymentId, callback, asyncState);
        }
        
        Payment IPaymentService.EndGetPayment(System.IAsyncResult result) {
            return base.Channel.EndGetPayment(result);
        }
        
        System.IAsyncResult IPaymentService.BeginGetPaymentsByFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPaymentsByFolderId(userContext, folderId, callback, asyncState);
        }
        
        Payment[] IPaymentService.EndGetPaymentsByFolderId(System.IAsyncResult result) {
            return base.Channel.EndGetPaymentsByFolderId(result);
        }
        
        System.IAsyncResult IPaymentService.BeginDeletePayment(TorveNor.ServiceLayer.Utilities.AbstractUserContext user, string paymentId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeletePayment(user, paymentId, callback, asyncState);
        }
        
        void IPaymentService.EndDeletePayment(System.IAsyncResult result) {
            base.Channel.EndDeletePayment(result);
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
                System.ServiceModel.ClientBase<IPaymentService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPaymentService>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<IPaymentService>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<IPaymentService>.EndOperationDelegate(this.OnEndOpen);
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
                System.ServiceModel.ClientBase<IPaymentService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPaymentService>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<IPaymentService>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<IPaymentService>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override IPaymentService CreateChannel() {
            return new PaymentServiceClientChannel(this);
        }
        
        public virtual TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(string userId, string password) {
            System.IAsyncResult _result = ((IPaymentService)(this)).BeginGetSessionUserContext(userId, password, null, null);
            return ((IPaymentService)(this)).EndGetSessionUserContext(_result);
        }
        
        public virtual TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password) {
            System.IAsyncResult _result = ((IPaymentService)(this)).BeginGetPasswordUserContext(userId, password, null, null);
            return ((IPaymentService)(this)).EndGetPasswordUserContext(_result);
        }
        
        public virtual TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext() {
            System.IAsyncResult _result = ((IPaymentService)(this)).BeginGetGuestUserContext(null, null);
            return ((IPaymentService)(this)).EndGetGuestUserContext(_result);
        }
        
        public virtual bool Exists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult _result = ((IPaymentService)(this)).BeginExists(userContext, id, null, null);
            return ((IPaymentService)(this)).EndExists(_result);
        }
        
        public virtual Payment[] GetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            System.IAsyncResult _result = ((IPaymentService)(this)).BeginGetByFolderID(userContext, folderID, null, null);
            return ((IPaymentService)(this)).EndGetByFolderID(_result);
        }
        
        public virtual Payment GetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult _result = ((IPaymentService)(this)).BeginGetByID(userContext, id, null, null);
            return ((IPaymentService)(this)).EndGetByID(_result);
        }
        
        public virtual Payment[] GetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult _result = ((IPaymentService)(this)).BeginGetAll(userContext, null, null);
            return ((IPaymentService)(this)).EndGetAll(_result);
        }
        
        public virtual void Save(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Payment entity) {
            System.IAsyncResult _result = ((IPaymentService)(this)).BeginSave(userContext, entity, null, null);
            ((IPaymentService)(this)).EndSave(_result);
        }
        
        public virtual void Delete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult _result = ((IPaymentService)(this)).BeginDelete(userContext, id, null, null);
            ((IPaymentService)(this)).EndDelete(_result);
        }
        
        public virtual Payment[] Search(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType) {
            System.IAsyncResult _result = ((IPaymentService)(this)).BeginSearch(userContext, searchFor, matchType, null, null);
            return ((IPaymentService)(this)).EndSearch(_result);
        }
        
        public virtual void AddPayment(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Payment payment) {
            System.IAsyncResult _result = ((IPaymentService)(this)).BeginAddPayment(userContext, payment, null, null);
            ((IPaymentService)(this)).EndAddPayment(_result);
        }
        
        public virtual void AddCardPayment(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, CardPayment payment) {
            System.IAsyncResult _result = ((IPaymentService)(this)).BeginAddCardPayment(userContext, payment, null, null);
            ((IPaymentService)(this)).EndAddCardPayment(_result);
        }
        
        public virtual Payment GetPayment(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string paymentId) {
            System.IAsyncResult _result = ((IPaymentService)(this)).BeginGetPayment(userContext, paymentId, null, null);
            return ((IPaymentService)(this)).EndGetPayment(_result);
        }
        
        public virtual Payment[] GetPaymentsByFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult _result = ((IPaymentService)(this)).BeginGetPaymentsByFolderId(userContext, folderId, null, null);
            return ((IPaymentService)(this)).EndGetPaymentsByFolderId(_result);
        }
        
        public virtual void DeletePayment(TorveNor.ServiceLayer.Utilities.AbstractUserContext user, string paymentId) {
            System.IAsyncResult _result = ((IPaymentService)(this)).BeginDeletePayment(user, paymentId, null, null);
            ((IPaymentService)(this)).EndDeletePayment(_result);
        }
        
        private class PaymentServiceClientChannel : System.ServiceModel.ClientBase<IPaymentService>.ChannelBase<IPaymentService>, IPaymentService {
            
            public PaymentServiceClientChannel(System.ServiceModel.ClientBase<IPaymentService> client) : 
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
            
            public Payment[] EndGetByFolderID(System.IAsyncResult result) {
                object[] _args = new object[0];
                Payment[] _result = ((Payment[])(base.EndInvoke("GetByFolderID", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("GetByID", _args, callback, asyncState);
                return _result;
            }
            
            public Payment EndGetByID(System.IAsyncResult result) {
                object[] _args = new object[0];
                Payment _result = ((Payment)(base.EndInvoke("GetByID", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetAll", _args, callback, asyncState);
                return _result;
            }
            
            public Payment[] EndGetAll(System.IAsyncResult result) {
                object[] _args = new object[0];
                Payment[] _result = ((Payment[])(base.EndInvoke("GetAll", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSave(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Payment entity, System.AsyncCallback callback, object asyncState) {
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
            
            public Payment[] EndSearch(System.IAsyncResult result) {
                object[] _args = new object[0];
                Payment[] _result = ((Payment[])(base.EndInvoke("Search", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginAddPayment(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Payment payment, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = payment;
                System.IAsyncResult _result = base.BeginInvoke("AddPayment", _args, callback, asyncState);
                return _result;
            }
            
            public void EndAddPayment(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("AddPayment", _args, result);
            }
            
            public System.IAsyncResult BeginAddCardPayment(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, CardPayment payment, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = payment;
                System.IAsyncResult _result = base.BeginInvoke("AddCardPayment", _args, callback, asyncState);
                return _result;
            }
            
            public void EndAddCardPayment(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("AddCardPayment", _args, result);
            }
            
            public System.IAsyncResult BeginGetPayment(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string paymentId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = paymentId;
                System.IAsyncResult _result = base.BeginInvoke("GetPayment", _args, callback, asyncState);
                return _result;
            }
            
            public Payment EndGetPayment(System.IAsyncResult result) {
                object[] _args = new object[0];
                Payment _result = ((Payment)(base.EndInvoke("GetPayment", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetPaymentsByFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("GetPaymentsByFolderId", _args, callback, asyncState);
                return _result;
            }
            
            public Payment[] EndGetPaymentsByFolderId(System.IAsyncResult result) {
                object[] _args = new object[0];
                Payment[] _result = ((Payment[])(base.EndInvoke("GetPaymentsByFolderId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeletePayment(TorveNor.ServiceLayer.Utilities.AbstractUserContext user, string paymentId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = user;
                _args[1] = paymentId;
                System.IAsyncResult _result = base.BeginInvoke("DeletePayment", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeletePayment(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeletePayment", _args, result);
            }
        }
    }
}
