namespace BelraTia.Service {
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class TelephonyServiceWCFClient : System.ServiceModel.ClientBase<ITelephonyService>, ITelephonyService {
        
        private System.ServiceModel.ClientBase<ITelephonyService>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<ITelephonyService>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ITelephonyService>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<ITelephonyService>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        /// <remarks/>
        public TelephonyServiceWCFClient() {
        }
        
        /// <remarks/>
        public TelephonyServiceWCFClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <remarks/>
        public TelephonyServiceWCFClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public TelephonyServiceWCFClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public TelephonyServiceWCFClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <remarks/>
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an Htt" +
                            "pCookieContainerBindingElement.");
                }
            }
        }
        
        /// <remarks/>
        System.IAsyncResult ITelephonyService.BeginGetSessionUserContext(string userId, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSessionUserContext(userId, password, callback, asyncState);
        }
        
        /// <remarks/>
        TorveNor.ServiceLayer.Utilities.SessionUserContext ITelephonyService.EndGetSessionUserContext(System.IAsyncResult result) {
            return base.Channel.EndGetSessionUserContext(result);
        }

        /// <remarks/>
        System.IAsyncResult ITelephonyService.BeginGetPasswordUserContext(string userId, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPasswordUserContext(userId, password, callback, asyncState);
        }
        
        /// <remarks/>
        TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext ITelephonyService.EndGetPasswordUserContext(System.IAsyncResult result) {
            return base.Channel.EndGetPasswordUserContext(result);
        }
        
        /// <remarks/>
        System.IAsyncResult ITelephonyService.BeginGetGuestUserContext(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGuestUserContext(callback, asyncState);
        }
        
        /// <remarks/>
        TorveNor.ServiceLayer.Utilities.GuestUserContext ITelephonyService.EndGetGuestUserContext(System.IAsyncResult result) {
            return base.Channel.EndGetGuestUserContext(result);
        }
        
        /// <remarks/>
        System.IAsyncResult ITelephonyService.BeginProcessCallInteraction(string callID, AbstractTelephonyRequestType callData, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginProcessCallInteraction(callID, callData, callback, asyncState);
        }
        
        /// <remarks/>
        AbstractTelephonyResponseType ITelephonyService.EndProcessCallInteraction(System.IAsyncResult result) {
            return base.Channel.EndProcessCallInteraction(result);
        }
        
        /// <remarks/>
        System.IAsyncResult ITelephonyService.BeginProcessCallInteractionWithSpecifiedFlow(string callID, AbstractTelephonyRequestType callData, string specifiedFlowId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginProcessCallInteractionWithSpecifiedFlow(callID, callData, specifiedFlowId, callback, asyncState);
        }
        
        /// <remarks/>
        AbstractTelephonyResponseType ITelephonyService.EndProcessCallInteractionWithSpecifiedFlow(System.IAsyncResult result) {
            return base.Channel.EndProcessCallInteractionWithSpecifiedFlow(result);
        }
        
        /// <remarks/>
        System.IAsyncResult ITelephonyService.BeginHandleCallInteraction(string urlCalled, System.Collections.Generic.Dictionary<object, object> request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginHandleCallInteraction(urlCalled, request, callback, asyncState);
        }
        
        /// <remarks/>
        string ITelephonyService.EndHandleCallInteraction(System.IAsyncResult result) {
            return base.Channel.EndHandleCallInteraction(result);
        }
        
        /// <remarks/>
        System.IAsyncResult ITelephonyService.BeginGetAudioDocument(string documentId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAudioDocument(documentId, callback, asyncState);
        }
        
        /// <remarks/>
        AudioDocument ITelephonyService.EndGetAudioDocument(System.IAsyncResult result) {
            return base.Channel.EndGetAudioDocument(result);
        }
        
        /// <remarks/>
        System.IAsyncResult ITelephonyService.BeginGetSmsFlowIDForNumber(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string phoneNumber, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSmsFlowIDForNumber(context, phoneNumber, callback, asyncState);
        }
        
        /// <remarks/>
        string ITelephonyService.EndGetSmsFlowIDForNumber(System.IAsyncResult result) {
            return base.Channel.EndGetSmsFlowIDForNumber(result);
        }
        
        /// <remarks/>
        System.IAsyncResult ITelephonyService.BeginGetIvrFlowIDForNumber(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string phoneNumber, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetIvrFlowIDForNumber(context, phoneNumber, callback, asyncState);
        }
        
        /// <remarks/>
        string ITelephonyService.EndGetIvrFlowIDForNumber(System.IAsyncResult result) {
            return base.Channel.EndGetIvrFlowIDForNumber(result);
        }
        
        /// <remarks/>
        System.IAsyncResult ITelephonyService.BeginAddNumberToHandler(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string handlerID, string phoneNumber, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddNumberToHandler(context, handlerID, phoneNumber, callback, asyncState);
        }
        
        /// <remarks/>
        void ITelephonyService.EndAddNumberToHandler(System.IAsyncResult result) {
            base.Channel.EndAddNumberToHandler(result);
        }
        
        /// <remarks/>
        System.IAsyncResult ITelephonyService.BeginDeactivateNumber(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string handlerID, string phoneNumber, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeactivateNumber(context, handlerID, phoneNumber, callback, asyncState);
        }
        
        /// <remarks/>
        void ITelephonyService.EndDeactivateNumber(System.IAsyncResult result) {
            base.Channel.EndDeactivateNumber(result);
        }
        
        /// <remarks/>
        System.IAsyncResult ITelephonyService.BeginActivateNumber(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string handlerID, string phoneNumber, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginActivateNumber(context, handlerID, phoneNumber, callback, asyncState);
        }
        
        /// <remarks/>
        void ITelephonyService.EndActivateNumber(System.IAsyncResult result) {
            base.Channel.EndActivateNumber(result);
        }
        
        /// <remarks/>
        System.IAsyncResult ITelephonyService.BeginSetPrimaryNumber(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string handlerID, string phoneNumber, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetPrimaryNumber(context, handlerID, phoneNumber, callback, asyncState);
        }
        
        /// <remarks/>
        void ITelephonyService.EndSetPrimaryNumber(System.IAsyncResult result) {
            base.Channel.EndSetPrimaryNumber(result);
        }
        
        /// <remarks/>
        System.IAsyncResult ITelephonyService.BeginGetPrimaryPhoneNumberForHandler(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string handlerID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPrimaryPhoneNumberForHandler(context, handlerID, callback, asyncState);
        }
        
        /// <remarks/>
        string ITelephonyService.EndGetPrimaryPhoneNumberForHandler(System.IAsyncResult result) {
            return base.Channel.EndGetPrimaryPhoneNumberForHandler(result);
        }
        
        /// <remarks/>
        System.IAsyncResult ITelephonyService.BeginGetHandlerID(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string handlerName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetHandlerID(context, handlerName, callback, asyncState);
        }
        
        /// <remarks/>
        string ITelephonyService.EndGetHandlerID(System.IAsyncResult result) {
            return base.Channel.EndGetHandlerID(result);
        }
        
        /// <remarks/>
        System.IAsyncResult ITelephonyService.BeginGetHandlerNames(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetHandlerNames(context, callback, asyncState);
        }
        
        /// <remarks/>
        string[] ITelephonyService.EndGetHandlerNames(System.IAsyncResult result) {
            return base.Channel.EndGetHandlerNames(result);
        }
        
        /// <remarks/>
        System.IAsyncResult ITelephonyService.BeginGetPrimaryPhoneNumberForHandlerByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string handlerName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPrimaryPhoneNumberForHandlerByName(context, handlerName, callback, asyncState);
        }
        
        /// <remarks/>
        string ITelephonyService.EndGetPrimaryPhoneNumberForHandlerByName(System.IAsyncResult result) {
            return base.Channel.EndGetPrimaryPhoneNumberForHandlerByName(result);
        }
        
        /// <remarks/>
        System.IAsyncResult ITelephonyService.BeginSetTelephonyHandlerDataOnFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderId, string ivrFlowId, string smsFlowId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetTelephonyHandlerDataOnFolder(context, folderId, ivrFlowId, smsFlowId, callback, asyncState);
        }
        
        /// <remarks/>
        void ITelephonyService.EndSetTelephonyHandlerDataOnFolder(System.IAsyncResult result) {
            base.Channel.EndSetTelephonyHandlerDataOnFolder(result);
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
                System.ServiceModel.ClientBase<ITelephonyService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITelephonyService>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        /// <remarks/>
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<ITelephonyService>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<ITelephonyService>.EndOperationDelegate(this.OnEndOpen);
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
                System.ServiceModel.ClientBase<ITelephonyService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITelephonyService>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        /// <remarks/>
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<ITelephonyService>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<ITelephonyService>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override ITelephonyService CreateChannel() {
            return new TelephonyServiceClientChannel(this);
        }
        
        /// <remarks/>
        public virtual TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(string userId, string password) {
            System.IAsyncResult result = ((ITelephonyService)(this)).BeginGetSessionUserContext(userId, password, null, null);
            return ((ITelephonyService)(this)).EndGetSessionUserContext(result);
        }
        
        /// <remarks/>
        public virtual TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password) {
            System.IAsyncResult result = ((ITelephonyService)(this)).BeginGetPasswordUserContext(userId, password, null, null);
            return ((ITelephonyService)(this)).EndGetPasswordUserContext(result);
        }
        
        /// <remarks/>
        public virtual TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext() {
            System.IAsyncResult result = ((ITelephonyService)(this)).BeginGetGuestUserContext(null, null);
            return ((ITelephonyService)(this)).EndGetGuestUserContext(result);
        }
        
        /// <remarks/>
        public virtual AbstractTelephonyResponseType ProcessCallInteraction(string callID, AbstractTelephonyRequestType callData) {
            System.IAsyncResult result = ((ITelephonyService)(this)).BeginProcessCallInteraction(callID, callData, null, null);
            return ((ITelephonyService)(this)).EndProcessCallInteraction(result);
        }
        
        /// <remarks/>
        public virtual AbstractTelephonyResponseType ProcessCallInteractionWithSpecifiedFlow(string callID, AbstractTelephonyRequestType callData, string specifiedFlowId) {
            System.IAsyncResult result = ((ITelephonyService)(this)).BeginProcessCallInteractionWithSpecifiedFlow(callID, callData, specifiedFlowId, null, null);
            return ((ITelephonyService)(this)).EndProcessCallInteractionWithSpecifiedFlow(result);
        }
        
        /// <remarks/>
        public virtual string HandleCallInteraction(string urlCalled, System.Collections.Generic.Dictionary<object, object> request) {
            System.IAsyncResult result = ((ITelephonyService)(this)).BeginHandleCallInteraction(urlCalled, request, null, null);
            return ((ITelephonyService)(this)).EndHandleCallInteraction(result);
        }
        
        /// <remarks/>
        public virtual AudioDocument GetAudioDocument(string documentId) {
            System.IAsyncResult result = ((ITelephonyService)(this)).BeginGetAudioDocument(documentId, null, null);
            return ((ITelephonyService)(this)).EndGetAudioDocument(result);
        }
        
        /// <remarks/>
        public virtual string GetSmsFlowIDForNumber(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string phoneNumber) {
            System.IAsyncResult result = ((ITelephonyService)(this)).BeginGetSmsFlowIDForNumber(context, phoneNumber, null, null);
            return ((ITelephonyService)(this)).EndGetSmsFlowIDForNumber(result);
        }
        
        /// <remarks/>
        public virtual string GetIvrFlowIDForNumber(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string phoneNumber) {
            System.IAsyncResult result = ((ITelephonyService)(this)).BeginGetIvrFlowIDForNumber(context, phoneNumber, null, null);
            return ((ITelephonyService)(this)).EndGetIvrFlowIDForNumber(result);
        }
        
        /// <remarks/>
        public virtual void AddNumberToHandler(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string handlerID, string phoneNumber) {
            System.IAsyncResult result = ((ITelephonyService)(this)).BeginAddNumberToHandler(context, handlerID, phoneNumber, null, null);
            ((ITelephonyService)(this)).EndAddNumberToHandler(result);
        }
        
        /// <remarks/>
        public virtual void DeactivateNumber(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string handlerID, string phoneNumber) {
            System.IAsyncResult result = ((ITelephonyService)(this)).BeginDeactivateNumber(context, handlerID, phoneNumber, null, null);
            ((ITelephonyService)(this)).EndDeactivateNumber(result);
        }
        
        /// <remarks/>
        public virtual void ActivateNumber(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string handlerID, string phoneNumber) {
            System.IAsyncResult result = ((ITelephonyService)(this)).BeginActivateNumber(context, handlerID, phoneNumber, null, null);
            ((ITelephonyService)(this)).EndActivateNumber(result);
        }

        /// <remarks/>
        public virtual void SetPrimaryNumber(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string handlerID, string phoneNumber) {
            System.IAsyncResult result = ((ITelephonyService)(this)).BeginSetPrimaryNumber(context, handlerID, phoneNumber, null, null);
            ((ITelephonyService)(this)).EndSetPrimaryNumber(result);
        }
        
        /// <remarks/>
        public virtual string GetPrimaryPhoneNumberForHandler(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string handlerID) {
            System.IAsyncResult result = ((ITelephonyService)(this)).BeginGetPrimaryPhoneNumberForHandler(context, handlerID, null, null);
            return ((ITelephonyService)(this)).EndGetPrimaryPhoneNumberForHandler(result);
        }

        /// <remarks/>
        public virtual string GetHandlerID(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string handlerName) {
            System.IAsyncResult result = ((ITelephonyService)(this)).BeginGetHandlerID(context, handlerName, null, null);
            return ((ITelephonyService)(this)).EndGetHandlerID(result);
        }
        
        /// <remarks/>
        public virtual string[] GetHandlerNames(TorveNor.ServiceLayer.Utilities.AbstractUserContext context) {
            System.IAsyncResult result = ((ITelephonyService)(this)).BeginGetHandlerNames(context, null, null);
            return ((ITelephonyService)(this)).EndGetHandlerNames(result);
        }
        
        /// <remarks/>
        public virtual string GetPrimaryPhoneNumberForHandlerByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string handlerName) {
            System.IAsyncResult result = ((ITelephonyService)(this)).BeginGetPrimaryPhoneNumberForHandlerByName(context, handlerName, null, null);
            return ((ITelephonyService)(this)).EndGetPrimaryPhoneNumberForHandlerByName(result);
        }

        /// <remarks/>
        public virtual void SetTelephonyHandlerDataOnFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderId, string ivrFlowId, string smsFlowId) {
            System.IAsyncResult result = ((ITelephonyService)(this)).BeginSetTelephonyHandlerDataOnFolder(context, folderId, ivrFlowId, smsFlowId, null, null);
            ((ITelephonyService)(this)).EndSetTelephonyHandlerDataOnFolder(result);
        }

        /// <remarks/>
        private class TelephonyServiceClientChannel : System.ServiceModel.ClientBase<ITelephonyService>.ChannelBase<ITelephonyService>, ITelephonyService {
            
            /// <remarks/>
            public TelephonyServiceClientChannel(System.ServiceModel.ClientBase<ITelephonyService> client) : 
                    base(client) {
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginGetSessionUserContext(string userId, string password, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userId;
                _args[1] = password;
                System.IAsyncResult _result = base.BeginInvoke("GetSessionUserContext", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public TorveNor.ServiceLayer.Utilities.SessionUserContext EndGetSessionUserContext(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Utilities.SessionUserContext _result = ((TorveNor.ServiceLayer.Utilities.SessionUserContext)(base.EndInvoke("GetSessionUserContext", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginGetPasswordUserContext(string userId, string password, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userId;
                _args[1] = password;
                System.IAsyncResult _result = base.BeginInvoke("GetPasswordUserContext", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext EndGetPasswordUserContext(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext _result = ((TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext)(base.EndInvoke("GetPasswordUserContext", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginGetGuestUserContext(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetGuestUserContext", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public TorveNor.ServiceLayer.Utilities.GuestUserContext EndGetGuestUserContext(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Utilities.GuestUserContext _result = ((TorveNor.ServiceLayer.Utilities.GuestUserContext)(base.EndInvoke("GetGuestUserContext", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginProcessCallInteraction(string callID, AbstractTelephonyRequestType callData, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = callID;
                _args[1] = callData;
                System.IAsyncResult _result = base.BeginInvoke("ProcessCallInteraction", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public AbstractTelephonyResponseType EndProcessCallInteraction(System.IAsyncResult result) {
                object[] _args = new object[0];
                AbstractTelephonyResponseType _result = ((AbstractTelephonyResponseType)(base.EndInvoke("ProcessCallInteraction", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginProcessCallInteractionWithSpecifiedFlow(string callID, AbstractTelephonyRequestType callData, string specifiedFlowId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = callID;
                _args[1] = callData;
                _args[2] = specifiedFlowId;
                System.IAsyncResult _result = base.BeginInvoke("ProcessCallInteractionWithSpecifiedFlow", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public AbstractTelephonyResponseType EndProcessCallInteractionWithSpecifiedFlow(System.IAsyncResult result) {
                object[] _args = new object[0];
                AbstractTelephonyResponseType _result = ((AbstractTelephonyResponseType)(base.EndInvoke("ProcessCallInteractionWithSpecifiedFlow", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginHandleCallInteraction(string urlCalled, System.Collections.Generic.Dictionary<object, object> request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = urlCalled;
                _args[1] = request;
                System.IAsyncResult _result = base.BeginInvoke("HandleCallInteraction", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public string EndHandleCallInteraction(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("HandleCallInteraction", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginGetAudioDocument(string documentId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = documentId;
                System.IAsyncResult _result = base.BeginInvoke("GetAudioDocument", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public AudioDocument EndGetAudioDocument(System.IAsyncResult result) {
                object[] _args = new object[0];
                AudioDocument _result = ((AudioDocument)(base.EndInvoke("GetAudioDocument", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginGetSmsFlowIDForNumber(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string phoneNumber, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = context;
                _args[1] = phoneNumber;
                System.IAsyncResult _result = base.BeginInvoke("GetSmsFlowIDForNumber", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public string EndGetSmsFlowIDForNumber(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetSmsFlowIDForNumber", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginGetIvrFlowIDForNumber(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string phoneNumber, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = context;
                _args[1] = phoneNumber;
                System.IAsyncResult _result = base.BeginInvoke("GetIvrFlowIDForNumber", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public string EndGetIvrFlowIDForNumber(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetIvrFlowIDForNumber", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginAddNumberToHandler(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string handlerID, string phoneNumber, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = context;
                _args[1] = handlerID;
                _args[2] = phoneNumber;
                System.IAsyncResult _result = base.BeginInvoke("AddNumberToHandler", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public void EndAddNumberToHandler(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("AddNumberToHandler", _args, result);
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginDeactivateNumber(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string handlerID, string phoneNumber, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = context;
                _args[1] = handlerID;
                _args[2] = phoneNumber;
                System.IAsyncResult _result = base.BeginInvoke("DeactivateNumber", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public void EndDeactivateNumber(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeactivateNumber", _args, result);
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginActivateNumber(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string handlerID, string phoneNumber, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = context;
                _args[1] = handlerID;
                _args[2] = phoneNumber;
                System.IAsyncResult _result = base.BeginInvoke("ActivateNumber", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public void EndActivateNumber(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("ActivateNumber", _args, result);
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginSetPrimaryNumber(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string handlerID, string phoneNumber, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = context;
                _args[1] = handlerID;
                _args[2] = phoneNumber;
                System.IAsyncResult _result = base.BeginInvoke("SetPrimaryNumber", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public void EndSetPrimaryNumber(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SetPrimaryNumber", _args, result);
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginGetPrimaryPhoneNumberForHandler(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string handlerID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = context;
                _args[1] = handlerID;
                System.IAsyncResult _result = base.BeginInvoke("GetPrimaryPhoneNumberForHandler", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public string EndGetPrimaryPhoneNumberForHandler(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetPrimaryPhoneNumberForHandler", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginGetHandlerID(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string handlerName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = context;
                _args[1] = handlerName;
                System.IAsyncResult _result = base.BeginInvoke("GetHandlerID", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public string EndGetHandlerID(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetHandlerID", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginGetHandlerNames(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = context;
                System.IAsyncResult _result = base.BeginInvoke("GetHandlerNames", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public string[] EndGetHandlerNames(System.IAsyncResult result) {
                object[] _args = new object[0];
                string[] _result = ((string[])(base.EndInvoke("GetHandlerNames", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginGetPrimaryPhoneNumberForHandlerByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string handlerName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = context;
                _args[1] = handlerName;
                System.IAsyncResult _result = base.BeginInvoke("GetPrimaryPhoneNumberForHandlerByName", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public string EndGetPrimaryPhoneNumberForHandlerByName(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetPrimaryPhoneNumberForHandlerByName", _args, result)));
                return _result;
            }

            /// <remarks/>
            public System.IAsyncResult BeginSetTelephonyHandlerDataOnFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderId, string ivrFlowId, string smsFlowId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = context;
                _args[1] = folderId;
                _args[2] = ivrFlowId;
                _args[3] = smsFlowId;
                System.IAsyncResult _result = base.BeginInvoke("SetTelephonyHandlerDataOnFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public void EndSetTelephonyHandlerDataOnFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SetTelephonyHandlerDataOnFolder", _args, result);
            }
        }
    }
}
