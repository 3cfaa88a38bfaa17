namespace Decisions.Enterprise.BatchProcessing {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class WorkQueueServiceWCFClient : System.ServiceModel.ClientBase<IWorkQueueService>, IWorkQueueService {

        private BeginOperationDelegate onBeginOpenDelegate;

        private System.ServiceModel.ClientBase<IWorkQueueService>.EndOperationDelegate onEndOpenDelegate;

        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;

        private BeginOperationDelegate onBeginCloseDelegate;

        private System.ServiceModel.ClientBase<IWorkQueueService>.EndOperationDelegate onEndCloseDelegate;

        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;

        public WorkQueueServiceWCFClient() {
        }

        public WorkQueueServiceWCFClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public WorkQueueServiceWCFClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public WorkQueueServiceWCFClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public WorkQueueServiceWCFClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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

        System.IAsyncResult IWorkQueueService.BeginQueueFlowExecution(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string workQueueName, string flowID, TorveNor.ServiceLayer.Services.ContextData.DataPair[] data, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginQueueFlowExecution(context, workQueueName, flowID, data, callback, asyncState);
        }

        string IWorkQueueService.EndQueueFlowExecution(System.IAsyncResult result) {
            return base.Channel.EndQueueFlowExecution(result);
        }

        public virtual string QueueFlowExecution(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string workQueueName, string flowID, TorveNor.ServiceLayer.Services.ContextData.DataPair[] data) {
            System.IAsyncResult asyncResult = ((IWorkQueueService)(this)).BeginQueueFlowExecution(context, workQueueName, flowID, data, null, null);
            return ((IWorkQueueService)(this)).EndQueueFlowExecution(asyncResult);
        }

        System.IAsyncResult IWorkQueueService.BeginQueueFlowExecutionAsync(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string workQueueName, string flowID, TorveNor.ServiceLayer.Services.ContextData.DataPair[] data, System.TimeSpan maxSaveTimespan, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginQueueFlowExecutionAsync(context, workQueueName, flowID, data, maxSaveTimespan, callback, asyncState);
        }

        string IWorkQueueService.EndQueueFlowExecutionAsync(System.IAsyncResult result) {
            return base.Channel.EndQueueFlowExecutionAsync(result);
        }

        public virtual string QueueFlowExecutionAsync(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string workQueueName, string flowID, TorveNor.ServiceLayer.Services.ContextData.DataPair[] data, System.TimeSpan maxSaveTimespan) {
            System.IAsyncResult asyncResult = ((IWorkQueueService)(this)).BeginQueueFlowExecutionAsync(context, workQueueName, flowID, data, maxSaveTimespan, null, null);
            return ((IWorkQueueService)(this)).EndQueueFlowExecutionAsync(asyncResult);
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
                System.ServiceModel.ClientBase<IWorkQueueService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWorkQueueService>.InvokeAsyncCompletedEventArgs)(state));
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
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<IWorkQueueService>.EndOperationDelegate(this.OnEndOpen);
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
                System.ServiceModel.ClientBase<IWorkQueueService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWorkQueueService>.InvokeAsyncCompletedEventArgs)(state));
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
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<IWorkQueueService>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }

        protected override IWorkQueueService CreateChannel() {
            return new WorkQueueServiceClientChannel(this);
        }

        private class WorkQueueServiceClientChannel : ChannelBase<IWorkQueueService>, IWorkQueueService {

            public WorkQueueServiceClientChannel(System.ServiceModel.ClientBase<IWorkQueueService> client) : 
                    base(client) {
            }

            public System.IAsyncResult BeginQueueFlowExecution(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string workQueueName, string flowID, TorveNor.ServiceLayer.Services.ContextData.DataPair[] data, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = context;
                _args[1] = workQueueName;
                _args[2] = flowID;
                _args[3] = data;
                System.IAsyncResult _result = base.BeginInvoke("QueueFlowExecution", _args, callback, asyncState);
                return _result;
            }

            public string EndQueueFlowExecution(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("QueueFlowExecution", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginQueueFlowExecutionAsync(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string workQueueName, string flowID, TorveNor.ServiceLayer.Services.ContextData.DataPair[] data, System.TimeSpan maxSaveTimespan, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = context;
                _args[1] = workQueueName;
                _args[2] = flowID;
                _args[3] = data;
                _args[4] = maxSaveTimespan;
                System.IAsyncResult _result = base.BeginInvoke("QueueFlowExecutionAsync", _args, callback, asyncState);
                return _result;
            }

            public string EndQueueFlowExecutionAsync(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("QueueFlowExecutionAsync", _args, result)));
                return _result;
            }
        }
    }
}
