namespace Decisions.SAML.Service {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SAMLHandlerServiceWCFClient : System.ServiceModel.ClientBase<ISAMLHandlerService>, ISAMLHandlerService {
        
        private System.ServiceModel.ClientBase<ISAMLHandlerService>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<ISAMLHandlerService>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISAMLHandlerService>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<ISAMLHandlerService>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public SAMLHandlerServiceWCFClient() {
        }
        
        public SAMLHandlerServiceWCFClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SAMLHandlerServiceWCFClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SAMLHandlerServiceWCFClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SAMLHandlerServiceWCFClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpC" +
                            "ookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        System.IAsyncResult ISAMLHandlerService.BeginIsSAMLEnabled(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIsSAMLEnabled(userContext, callback, asyncState);
        }
        
        bool ISAMLHandlerService.EndIsSAMLEnabled(System.IAsyncResult result) {
            return base.Channel.EndIsSAMLEnabled(result);
        }
        
        System.IAsyncResult ISAMLHandlerService.BeginGetPrimaryIdentityProvider(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPrimaryIdentityProvider(userContext, callback, asyncState);
        }
        
        SAMLIdentityProvider ISAMLHandlerService.EndGetPrimaryIdentityProvider(System.IAsyncResult result) {
            return base.Channel.EndGetPrimaryIdentityProvider(result);
        }
        
        System.IAsyncResult ISAMLHandlerService.BeginGetIdentityProvider(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string providerId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetIdentityProvider(userContext, providerId, callback, asyncState);
        }
        
        SAMLIdentityProvider ISAMLHandlerService.EndGetIdentityProvider(System.IAsyncResult result) {
            return base.Channel.EndGetIdentityProvider(result);
        }
        
        System.IAsyncResult ISAMLHandlerService.BeginGetAccountByUserIdAndFormat(TorveNor.ServiceLayer.Utilities.AbstractUserContext usercontext, string userId, SAMLNameIDFormat nameIDFormat, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAccountByUserIdAndFormat(usercontext, userId, nameIDFormat, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Accounts.Account ISAMLHandlerService.EndGetAccountByUserIdAndFormat(System.IAsyncResult result) {
            return base.Channel.EndGetAccountByUserIdAndFormat(result);
        }
        
        System.IAsyncResult ISAMLHandlerService.BeginRunIdentityProviderNoUserFlow(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string providerId, string userId, string authResponseXml, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRunIdentityProviderNoUserFlow(userContext, providerId, userId, authResponseXml, callback, asyncState);
        }
        
        string ISAMLHandlerService.EndRunIdentityProviderNoUserFlow(System.IAsyncResult result) {
            return base.Channel.EndRunIdentityProviderNoUserFlow(result);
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
                System.ServiceModel.ClientBase<ISAMLHandlerService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISAMLHandlerService>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<ISAMLHandlerService>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<ISAMLHandlerService>.EndOperationDelegate(this.OnEndOpen);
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
                System.ServiceModel.ClientBase<ISAMLHandlerService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISAMLHandlerService>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<ISAMLHandlerService>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<ISAMLHandlerService>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override ISAMLHandlerService CreateChannel() {
            return new SAMLHandlerServiceWCFClient.SAMLHandlerServiceClientChannel(this);
        }
        
        public virtual bool IsSAMLEnabled(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult result = ((ISAMLHandlerService)(this)).BeginIsSAMLEnabled(userContext, null, null);
            return ((ISAMLHandlerService)(this)).EndIsSAMLEnabled(result);
        }
        
        public virtual SAMLIdentityProvider GetPrimaryIdentityProvider(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult result = ((ISAMLHandlerService)(this)).BeginGetPrimaryIdentityProvider(userContext, null, null);
            return ((ISAMLHandlerService)(this)).EndGetPrimaryIdentityProvider(result);
        }
        
        public virtual SAMLIdentityProvider GetIdentityProvider(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string providerId) {
            System.IAsyncResult result = ((ISAMLHandlerService)(this)).BeginGetIdentityProvider(userContext, providerId, null, null);
            return ((ISAMLHandlerService)(this)).EndGetIdentityProvider(result);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account GetAccountByUserIdAndFormat(TorveNor.ServiceLayer.Utilities.AbstractUserContext usercontext, string userId, SAMLNameIDFormat nameIDFormat) {
            System.IAsyncResult result = ((ISAMLHandlerService)(this)).BeginGetAccountByUserIdAndFormat(usercontext, userId, nameIDFormat, null, null);
            return ((ISAMLHandlerService)(this)).EndGetAccountByUserIdAndFormat(result);
        }
        
        public virtual string RunIdentityProviderNoUserFlow(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string providerId, string userId, string authResponseXml) {
            System.IAsyncResult result = ((ISAMLHandlerService)(this)).BeginRunIdentityProviderNoUserFlow(userContext, providerId, userId, authResponseXml, null, null);
            return ((ISAMLHandlerService)(this)).EndRunIdentityProviderNoUserFlow(result);
        }
        
        private class SAMLHandlerServiceClientChannel : System.ServiceModel.ClientBase<ISAMLHandlerService>.ChannelBase<ISAMLHandlerService>, ISAMLHandlerService {
            
            public SAMLHandlerServiceClientChannel(System.ServiceModel.ClientBase<ISAMLHandlerService> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginIsSAMLEnabled(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("IsSAMLEnabled", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndIsSAMLEnabled(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("IsSAMLEnabled", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetPrimaryIdentityProvider(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetPrimaryIdentityProvider", _args, callback, asyncState);
                return _result;
            }
            
            public SAMLIdentityProvider EndGetPrimaryIdentityProvider(System.IAsyncResult result) {
                object[] _args = new object[0];
                SAMLIdentityProvider _result = ((SAMLIdentityProvider)(base.EndInvoke("GetPrimaryIdentityProvider", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetIdentityProvider(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string providerId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = providerId;
                System.IAsyncResult _result = base.BeginInvoke("GetIdentityProvider", _args, callback, asyncState);
                return _result;
            }
            
            public SAMLIdentityProvider EndGetIdentityProvider(System.IAsyncResult result) {
                object[] _args = new object[0];
                SAMLIdentityProvider _result = ((SAMLIdentityProvider)(base.EndInvoke("GetIdentityProvider", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAccountByUserIdAndFormat(TorveNor.ServiceLayer.Utilities.AbstractUserContext usercontext, string userId, SAMLNameIDFormat nameIDFormat, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = usercontext;
                _args[1] = userId;
                _args[2] = nameIDFormat;
                System.IAsyncResult _result = base.BeginInvoke("GetAccountByUserIdAndFormat", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.ServiceLayer.Services.Accounts.Account EndGetAccountByUserIdAndFormat(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Accounts.Account _result = ((TorveNor.ServiceLayer.Services.Accounts.Account)(base.EndInvoke("GetAccountByUserIdAndFormat", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginRunIdentityProviderNoUserFlow(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string providerId, string userId, string authResponseXml, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = providerId;
                _args[2] = userId;
                _args[3] = authResponseXml;
                System.IAsyncResult _result = base.BeginInvoke("RunIdentityProviderNoUserFlow", _args, callback, asyncState);
                return _result;
            }
            
            public string EndRunIdentityProviderNoUserFlow(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("RunIdentityProviderNoUserFlow", _args, result)));
                return _result;
            }
        }
    }
}
