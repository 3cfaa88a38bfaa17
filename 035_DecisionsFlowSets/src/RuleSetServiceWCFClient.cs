namespace Decisions.FlowSets {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class RuleSetServiceWCFClient : System.ServiceModel.ClientBase<IRuleSetService>, IRuleSetService {
        
        private System.ServiceModel.ClientBase<IRuleSetService>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<IRuleSetService>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IRuleSetService>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<IRuleSetService>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public RuleSetServiceWCFClient() {
        }
        
        public RuleSetServiceWCFClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public RuleSetServiceWCFClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RuleSetServiceWCFClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RuleSetServiceWCFClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        System.IAsyncResult IRuleSetService.BeginGetAllResults(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string resultFolderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllResults(userContext, resultFolderId, callback, asyncState);
        }
        
        RuleSetResultData[] IRuleSetService.EndGetAllResults(System.IAsyncResult result) {
            return base.Channel.EndGetAllResults(result);
        }
        
        System.IAsyncResult IRuleSetService.BeginGetInterceptedResults(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string resultFolderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInterceptedResults(userContext, resultFolderId, callback, asyncState);
        }
        
        RuleSetResultData[] IRuleSetService.EndGetInterceptedResults(System.IAsyncResult result) {
            return base.Channel.EndGetInterceptedResults(result);
        }
        
        System.IAsyncResult IRuleSetService.BeginGetLatestResult(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string resultFolderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLatestResult(userContext, resultFolderId, callback, asyncState);
        }
        
        RuleSetResultData IRuleSetService.EndGetLatestResult(System.IAsyncResult result) {
            return base.Channel.EndGetLatestResult(result);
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
                System.ServiceModel.ClientBase<IRuleSetService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IRuleSetService>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<IRuleSetService>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<IRuleSetService>.EndOperationDelegate(this.OnEndOpen);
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
                System.ServiceModel.ClientBase<IRuleSetService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IRuleSetService>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<IRuleSetService>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<IRuleSetService>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override IRuleSetService CreateChannel() {
            return new RuleSetServiceClientChannel(this);
        }
        
        public virtual RuleSetResultData[] GetAllResults(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string resultFolderId) {
            System.IAsyncResult asyncResult = ((IRuleSetService)(this)).BeginGetAllResults(userContext, resultFolderId, null, null);
            return ((IRuleSetService)(this)).EndGetAllResults(asyncResult);
        }
        
        public virtual RuleSetResultData[] GetInterceptedResults(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string resultFolderId) {
            System.IAsyncResult asyncResult = ((IRuleSetService)(this)).BeginGetInterceptedResults(userContext, resultFolderId, null, null);
            return ((IRuleSetService)(this)).EndGetInterceptedResults(asyncResult);
        }
        
        public virtual RuleSetResultData GetLatestResult(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string resultFolderId) {
            System.IAsyncResult asyncResult = ((IRuleSetService)(this)).BeginGetLatestResult(userContext, resultFolderId, null, null);
            return ((IRuleSetService)(this)).EndGetLatestResult(asyncResult);
        }
        
        private class RuleSetServiceClientChannel : System.ServiceModel.ClientBase<IRuleSetService>.ChannelBase<IRuleSetService>, IRuleSetService {
            
            public RuleSetServiceClientChannel(System.ServiceModel.ClientBase<IRuleSetService> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginGetAllResults(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string resultFolderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = resultFolderId;
                System.IAsyncResult _result = base.BeginInvoke("GetAllResults", _args, callback, asyncState);
                return _result;
            }
            
            public RuleSetResultData[] EndGetAllResults(System.IAsyncResult result) {
                object[] _args = new object[0];
                RuleSetResultData[] _result = ((RuleSetResultData[])(base.EndInvoke("GetAllResults", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetInterceptedResults(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string resultFolderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = resultFolderId;
                System.IAsyncResult _result = base.BeginInvoke("GetInterceptedResults", _args, callback, asyncState);
                return _result;
            }
            
            public RuleSetResultData[] EndGetInterceptedResults(System.IAsyncResult result) {
                object[] _args = new object[0];
                RuleSetResultData[] _result = ((RuleSetResultData[])(base.EndInvoke("GetInterceptedResults", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetLatestResult(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string resultFolderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = resultFolderId;
                System.IAsyncResult _result = base.BeginInvoke("GetLatestResult", _args, callback, asyncState);
                return _result;
            }
            
            public RuleSetResultData EndGetLatestResult(System.IAsyncResult result) {
                object[] _args = new object[0];
                RuleSetResultData _result = ((RuleSetResultData)(base.EndInvoke("GetLatestResult", _args, result)));
                return _result;
            }
        }
    }
}
