namespace Decisions.SAML.Service {
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SAMLLogoutServiceWCFClient : System.ServiceModel.ClientBase<Decisions.SAML.Service.ISAMLLogoutService>, Decisions.SAML.Service.ISAMLLogoutService {
        
        private BeginOperationDelegate onBeginOpenDelegate;
        
        private EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private BeginOperationDelegate onBeginCloseDelegate;
        
        private EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;

        private System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> openCompleted;

        private System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> closeCompleted;

        public SAMLLogoutServiceWCFClient() {
        }
        
        public SAMLLogoutServiceWCFClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SAMLLogoutServiceWCFClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SAMLLogoutServiceWCFClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SAMLLogoutServiceWCFClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an " +
                            "HttpCookieContainerBindingElement.");
                }
            }
        }

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted {
            add {
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> combined, snapshot, current;
				current = openCompleted;
				do  {
					snapshot = current;
					combined = snapshot + value;
					current = System.Threading.Interlocked.CompareExchange(ref openCompleted, combined, snapshot);
				} while ((current != snapshot));

            }
            remove {
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> combined, snapshot, current;
				current = openCompleted;
				do  {
					snapshot = current;
					combined = snapshot - value;
					current = System.Threading.Interlocked.CompareExchange(ref openCompleted, combined, snapshot);
				} while ((current != snapshot));

            }
        }
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted {
            add {
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> combined, snapshot, current;
				current = closeCompleted;
				do  {
					snapshot = current;
					combined = snapshot + value;
					current = System.Threading.Interlocked.CompareExchange(ref closeCompleted, combined, snapshot);
				} while ((current != snapshot));

            }
            remove {
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> combined, snapshot, current;
				current = closeCompleted;
				do  {
					snapshot = current;
					combined = snapshot - value;
					current = System.Threading.Interlocked.CompareExchange(ref closeCompleted, combined, snapshot);
				} while ((current != snapshot));

            }
        }
        
        System.IAsyncResult Decisions.SAML.Service.ISAMLLogoutService.BeginRegisterNewLogoutRequest(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string providerId, string sessionId, bool afterIdPResponse, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRegisterNewLogoutRequest(userContext, providerId, sessionId, afterIdPResponse, callback, asyncState);
        }
        
        Decisions.SAML.LogoutRequest Decisions.SAML.Service.ISAMLLogoutService.EndRegisterNewLogoutRequest(System.IAsyncResult result) {
            return base.Channel.EndRegisterNewLogoutRequest(result);
        }
        
        System.IAsyncResult Decisions.SAML.Service.ISAMLLogoutService.BeginRegisterLogoutRequest(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.SAML.LogoutRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRegisterLogoutRequest(userContext, request, callback, asyncState);
        }
        
        void Decisions.SAML.Service.ISAMLLogoutService.EndRegisterLogoutRequest(System.IAsyncResult result) {
            base.Channel.EndRegisterLogoutRequest(result);
        }
        
        System.IAsyncResult Decisions.SAML.Service.ISAMLLogoutService.BeginGetLogoutRequest(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string logoutRequestId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLogoutRequest(userContext, logoutRequestId, callback, asyncState);
        }
        
        Decisions.SAML.LogoutRequest Decisions.SAML.Service.ISAMLLogoutService.EndGetLogoutRequest(System.IAsyncResult result) {
            return base.Channel.EndGetLogoutRequest(result);
        }
        
        System.IAsyncResult Decisions.SAML.Service.ISAMLLogoutService.BeginGetLogoutRequestFromResponse(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string rawLogoutResponse, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLogoutRequestFromResponse(userContext, rawLogoutResponse, callback, asyncState);
        }
        
        Decisions.SAML.LogoutRequest Decisions.SAML.Service.ISAMLLogoutService.EndGetLogoutRequestFromResponse(System.IAsyncResult result) {
            return base.Channel.EndGetLogoutRequestFromResponse(result);
        }
        
        System.IAsyncResult Decisions.SAML.Service.ISAMLLogoutService.BeginGetLogoutRequestUrl(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLogoutRequestUrl(userContext, sessionId, callback, asyncState);
        }
        
        string Decisions.SAML.Service.ISAMLLogoutService.EndGetLogoutRequestUrl(System.IAsyncResult result) {
            return base.Channel.EndGetLogoutRequestUrl(result);
        }
        
        System.IAsyncResult Decisions.SAML.Service.ISAMLLogoutService.BeginGetLogoutResponse(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string samlResponse, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLogoutResponse(userContext, sessionId, samlResponse, callback, asyncState);
        }
        
        Decisions.SAML.LogoutResponse Decisions.SAML.Service.ISAMLLogoutService.EndGetLogoutResponse(System.IAsyncResult result) {
            return base.Channel.EndGetLogoutResponse(result);
        }
        
        System.IAsyncResult Decisions.SAML.Service.ISAMLLogoutService.BeginGetRequestIdFromResponse(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string samlResponse, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRequestIdFromResponse(userContext, samlResponse, callback, asyncState);
        }
        
        string Decisions.SAML.Service.ISAMLLogoutService.EndGetRequestIdFromResponse(System.IAsyncResult result) {
            return base.Channel.EndGetRequestIdFromResponse(result);
        }
        
        System.IAsyncResult Decisions.SAML.Service.ISAMLLogoutService.BeginCheckSAMLSessionIsActive(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCheckSAMLSessionIsActive(userContext, sessionId, callback, asyncState);
        }
        
        bool Decisions.SAML.Service.ISAMLLogoutService.EndCheckSAMLSessionIsActive(System.IAsyncResult result) {
            return base.Channel.EndCheckSAMLSessionIsActive(result);
        }
        
        System.IAsyncResult Decisions.SAML.Service.ISAMLLogoutService.BeginLogoutSAMLSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLogoutSAMLSession(userContext, sessionId, callback, asyncState);
        }
        
        void Decisions.SAML.Service.ISAMLLogoutService.EndLogoutSAMLSession(System.IAsyncResult result) {
            base.Channel.EndLogoutSAMLSession(result);
        }
        
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        private void OnOpenCompleted(object state) {
            if ((this.openCompleted != null)) {
                ClientBase<ISAMLLogoutService>.InvokeAsyncCompletedEventArgs e = ((ClientBase<ISAMLLogoutService>.InvokeAsyncCompletedEventArgs)(state));
                this.openCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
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
            if ((this.closeCompleted != null)) {
                ClientBase<ISAMLLogoutService>.InvokeAsyncCompletedEventArgs e = ((ClientBase<ISAMLLogoutService>.InvokeAsyncCompletedEventArgs)(state));
                this.closeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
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
        
        protected override Decisions.SAML.Service.ISAMLLogoutService CreateChannel() {
            return new SAMLLogoutServiceClientChannel(this);
        }
        
        public virtual Decisions.SAML.LogoutRequest RegisterNewLogoutRequest(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string providerId, string sessionId, bool afterIdPResponse) {
            System.IAsyncResult asyncResult = ((ISAMLLogoutService)(this)).BeginRegisterNewLogoutRequest(userContext, providerId, sessionId, afterIdPResponse, null, null);
            return ((ISAMLLogoutService)(this)).EndRegisterNewLogoutRequest(asyncResult);
        }
        
        public virtual void RegisterLogoutRequest(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.SAML.LogoutRequest request) {
            System.IAsyncResult asyncResult = ((ISAMLLogoutService)(this)).BeginRegisterLogoutRequest(userContext, request, null, null);
            ((ISAMLLogoutService)(this)).EndRegisterLogoutRequest(asyncResult);
        }
        
        public virtual Decisions.SAML.LogoutRequest GetLogoutRequest(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string logoutRequestId) {
            System.IAsyncResult asyncResult = ((ISAMLLogoutService)(this)).BeginGetLogoutRequest(userContext, logoutRequestId, null, null);
            return ((ISAMLLogoutService)(this)).EndGetLogoutRequest(asyncResult);
        }
        
        public virtual Decisions.SAML.LogoutRequest GetLogoutRequestFromResponse(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string rawLogoutResponse) {
            System.IAsyncResult asyncResult = ((ISAMLLogoutService)(this)).BeginGetLogoutRequestFromResponse(userContext, rawLogoutResponse, null, null);
            return ((ISAMLLogoutService)(this)).EndGetLogoutRequestFromResponse(asyncResult);
        }
        
        public virtual string GetLogoutRequestUrl(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId) {
            System.IAsyncResult asyncResult = ((ISAMLLogoutService)(this)).BeginGetLogoutRequestUrl(userContext, sessionId, null, null);
            return ((ISAMLLogoutService)(this)).EndGetLogoutRequestUrl(asyncResult);
        }
        
        public virtual Decisions.SAML.LogoutResponse GetLogoutResponse(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string samlResponse) {
            System.IAsyncResult asyncResult = ((ISAMLLogoutService)(this)).BeginGetLogoutResponse(userContext, sessionId, samlResponse, null, null);
            return ((ISAMLLogoutService)(this)).EndGetLogoutResponse(asyncResult);
        }
        
        public virtual string GetRequestIdFromResponse(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string samlResponse) {
            System.IAsyncResult asyncResult = ((ISAMLLogoutService)(this)).BeginGetRequestIdFromResponse(userContext, samlResponse, null, null);
            return ((ISAMLLogoutService)(this)).EndGetRequestIdFromResponse(asyncResult);
        }
        
        public virtual bool CheckSAMLSessionIsActive(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId) {
            System.IAsyncResult asyncResult = ((ISAMLLogoutService)(this)).BeginCheckSAMLSessionIsActive(userContext, sessionId, null, null);
            return ((ISAMLLogoutService)(this)).EndCheckSAMLSessionIsActive(asyncResult);
        }
        
        public virtual void LogoutSAMLSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId) {
            System.IAsyncResult asyncResult = ((ISAMLLogoutService)(this)).BeginLogoutSAMLSession(userContext, sessionId, null, null);
            ((ISAMLLogoutService)(this)).EndLogoutSAMLSession(asyncResult);
        }
        
        private class SAMLLogoutServiceClientChannel : ChannelBase<Decisions.SAML.Service.ISAMLLogoutService>, Decisions.SAML.Service.ISAMLLogoutService {
            
            public SAMLLogoutServiceClientChannel(System.ServiceModel.ClientBase<Decisions.SAML.Service.ISAMLLogoutService> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginRegisterNewLogoutRequest(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string providerId, string sessionId, bool afterIdPResponse, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = providerId;
                _args[2] = sessionId;
                _args[3] = afterIdPResponse;
                System.IAsyncResult _result = base.BeginInvoke("RegisterNewLogoutRequest", _args, callback, asyncState);
                return _result;
            }
            
            public Decisions.SAML.LogoutRequest EndRegisterNewLogoutRequest(System.IAsyncResult result) {
                object[] _args = new object[0];
                Decisions.SAML.LogoutRequest _result = ((Decisions.SAML.LogoutRequest)(base.EndInvoke("RegisterNewLogoutRequest", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginRegisterLogoutRequest(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.SAML.LogoutRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = request;
                System.IAsyncResult _result = base.BeginInvoke("RegisterLogoutRequest", _args, callback, asyncState);
                return _result;
            }
            
            public void EndRegisterLogoutRequest(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("RegisterLogoutRequest", _args, result);
            }
            
            public System.IAsyncResult BeginGetLogoutRequest(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string logoutRequestId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = logoutRequestId;
                System.IAsyncResult _result = base.BeginInvoke("GetLogoutRequest", _args, callback, asyncState);
                return _result;
            }
            
            public Decisions.SAML.LogoutRequest EndGetLogoutRequest(System.IAsyncResult result) {
                object[] _args = new object[0];
                Decisions.SAML.LogoutRequest _result = ((Decisions.SAML.LogoutRequest)(base.EndInvoke("GetLogoutRequest", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetLogoutRequestFromResponse(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string rawLogoutResponse, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = rawLogoutResponse;
                System.IAsyncResult _result = base.BeginInvoke("GetLogoutRequestFromResponse", _args, callback, asyncState);
                return _result;
            }
            
            public Decisions.SAML.LogoutRequest EndGetLogoutRequestFromResponse(System.IAsyncResult result) {
                object[] _args = new object[0];
                Decisions.SAML.LogoutRequest _result = ((Decisions.SAML.LogoutRequest)(base.EndInvoke("GetLogoutRequestFromResponse", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetLogoutRequestUrl(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = sessionId;
                System.IAsyncResult _result = base.BeginInvoke("GetLogoutRequestUrl", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetLogoutRequestUrl(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetLogoutRequestUrl", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetLogoutResponse(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string samlResponse, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = sessionId;
                _args[2] = samlResponse;
                System.IAsyncResult _result = base.BeginInvoke("GetLogoutResponse", _args, callback, asyncState);
                return _result;
            }
            
            public Decisions.SAML.LogoutResponse EndGetLogoutResponse(System.IAsyncResult result) {
                object[] _args = new object[0];
                Decisions.SAML.LogoutResponse _result = ((Decisions.SAML.LogoutResponse)(base.EndInvoke("GetLogoutResponse", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetRequestIdFromResponse(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string samlResponse, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = samlResponse;
                System.IAsyncResult _result = base.BeginInvoke("GetRequestIdFromResponse", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetRequestIdFromResponse(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetRequestIdFromResponse", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginCheckSAMLSessionIsActive(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = sessionId;
                System.IAsyncResult _result = base.BeginInvoke("CheckSAMLSessionIsActive", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndCheckSAMLSessionIsActive(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("CheckSAMLSessionIsActive", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginLogoutSAMLSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = sessionId;
                System.IAsyncResult _result = base.BeginInvoke("LogoutSAMLSession", _args, callback, asyncState);
                return _result;
            }
            
            public void EndLogoutSAMLSession(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("LogoutSAMLSession", _args, result);
            }
        }
    }
}
namespace Decisions.SAML {
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProcessFlowType", Namespace="http://schemas.datacontract.org/2004/07/Decisions.SAML")]
    public enum ProcessFlowType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        [System.ComponentModel.DescriptionAttribute("Redirect to URL")]
        Open = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        [System.ComponentModel.DescriptionAttribute("Run Flow In Background")]
        RunInBackground = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SAMLNameIDFormat", Namespace="http://schemas.datacontract.org/2004/07/Decisions.SAML")]
    public enum SAMLNameIDFormat : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Email = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransientID = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SAMLResponseStatus", Namespace="http://schemas.datacontract.org/2004/07/Decisions.SAML")]
    public enum SAMLResponseStatus : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Success = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Failed = 1,
    }
}
namespace Decisions.SAML.Service {
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Decisions.SAML.Service.ISAMLHandlerService")]
    public interface ISAMLHandlerService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISAMLHandlerService/IsSAMLEnabled", ReplyAction="http://tempuri.org/ISAMLHandlerService/IsSAMLEnabledResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        System.IAsyncResult BeginIsSAMLEnabled(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState);
        
        bool EndIsSAMLEnabled(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISAMLHandlerService/GetPrimaryIdentityProvider", ReplyAction="http://tempuri.org/ISAMLHandlerService/GetPrimaryIdentityProviderResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        System.IAsyncResult BeginGetPrimaryIdentityProvider(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState);
        
        SAMLIdentityProvider EndGetPrimaryIdentityProvider(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISAMLHandlerService/GetIdentityProvider", ReplyAction="http://tempuri.org/ISAMLHandlerService/GetIdentityProviderResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        System.IAsyncResult BeginGetIdentityProvider(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string providerId, System.AsyncCallback callback, object asyncState);
        
        SAMLIdentityProvider EndGetIdentityProvider(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISAMLHandlerService/GetAccountByUserIdAndFormat", ReplyAction="http://tempuri.org/ISAMLHandlerService/GetAccountByUserIdAndFormatResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        System.IAsyncResult BeginGetAccountByUserIdAndFormat(TorveNor.ServiceLayer.Utilities.AbstractUserContext usercontext, string userId, Decisions.SAML.SAMLNameIDFormat nameIDFormat, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.Accounts.Account EndGetAccountByUserIdAndFormat(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISAMLHandlerService/RunIdentityProviderNoUserFlow", ReplyAction="http://tempuri.org/ISAMLHandlerService/RunIdentityProviderNoUserFlowResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        System.IAsyncResult BeginRunIdentityProviderNoUserFlow(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string providerId, string userId, string authResponseXml, System.AsyncCallback callback, object asyncState);
        
        string EndRunIdentityProviderNoUserFlow(System.IAsyncResult result);
    }
}
