namespace Decisions.Demos.QuestionAnswer {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Decisions.Demos.QuestionAnswer.IMyCustomFormService")]
    public interface IMyCustomFormService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ICustomFormBaseService/GetStepData", ReplyAction="http://tempuri.org/ICustomFormBaseService/GetStepDataResponse"), 
         System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        System.IAsyncResult BeginGetStepData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string flowTrackingId, string stepTrackingId, System.AsyncCallback callback, object asyncState);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ICustomFormBaseService/CancelFlow", ReplyAction="http://tempuri.org/ICustomFormBaseService/CancelFlowResponse"), 
         System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        System.IAsyncResult BeginCancelFlow(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string flowTrackingId, System.AsyncCallback callback, object asyncState);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ICustomFormBaseService/CompleteStep", ReplyAction="http://tempuri.org/ICustomFormBaseService/CompleteStepResponse"), 
         System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        System.IAsyncResult BeginCompleteStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string flowTrackingId, string stepTrackingId, string outcomePath, TorveNor.ServiceLayer.Services.ContextData.DataPair[] resultData, System.AsyncCallback callback, object asyncState);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMyCustomFormService/RespondToMessageDialog", ReplyAction="http://tempuri.org/IMyCustomFormService/RespondToMessageDialogResponse"), 
         System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        System.IAsyncResult BeginRespondToMessageDialog(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string flowTrackingId, string stepTrackingId, string outcomeName, System.AsyncCallback callback, object asyncState);

        TorveNor.ServiceLayer.Services.ContextData.DataPair[] EndGetStepData(System.IAsyncResult result);
        void EndCancelFlow(System.IAsyncResult result);
        TorveNor.Design.Flow.Service.Execution.FlowExecutionStateInstruction EndCompleteStep(System.IAsyncResult result);
        TorveNor.Design.Flow.Service.Execution.FlowExecutionStateInstruction EndRespondToMessageDialog(System.IAsyncResult result);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class MyCustomFormServiceWCFClient : System.ServiceModel.ClientBase<IMyCustomFormService>, IMyCustomFormService {
        
        private System.ServiceModel.ClientBase<IMyCustomFormService>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<IMyCustomFormService>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMyCustomFormService>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<IMyCustomFormService>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;

        private System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> openCompleted;
        private System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> closeCompleted;
        
        public MyCustomFormServiceWCFClient() {
        }
        
        public MyCustomFormServiceWCFClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public MyCustomFormServiceWCFClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MyCustomFormServiceWCFClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MyCustomFormServiceWCFClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an Ht" +
                            "tpCookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted {
            add {
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> handler = openCompleted;
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> tempHandler;
                do {
                    tempHandler = handler;
                    System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> newHandler = ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Combine(tempHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref openCompleted, newHandler, tempHandler);
                }
                while ((handler != tempHandler));
            }
            remove {
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> handler = openCompleted;
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> tempHandler;
                do {
                    tempHandler = handler;
                    System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> newHandler = ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Remove(tempHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref openCompleted, newHandler, tempHandler);
                }
                while ((handler != tempHandler));
            }
        }
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted {
            add {
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> handler = closeCompleted;
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> tempHandler;
                do {
                    tempHandler = handler;
                    System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> newHandler = ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Combine(tempHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref closeCompleted, newHandler, tempHandler);
                }
                while ((handler != tempHandler));
            }
            remove {
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> handler = closeCompleted;
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> tempHandler;
                do {
                    tempHandler = handler;
                    System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> newHandler = ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Remove(tempHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref closeCompleted, newHandler, tempHandler);
                }
                while ((handler != tempHandler));
            }
        }
        
        System.IAsyncResult IMyCustomFormService.BeginGetStepData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string flowTrackingId, string stepTrackingId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetStepData(userContext, flowTrackingId, stepTrackingId, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.ContextData.DataPair[] IMyCustomFormService.EndGetStepData(System.IAsyncResult result) {
            return base.Channel.EndGetStepData(result);
        }
        
        System.IAsyncResult IMyCustomFormService.BeginCancelFlow(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string flowTrackingId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCancelFlow(userContext, flowTrackingId, callback, asyncState);
        }
        
        void IMyCustomFormService.EndCancelFlow(System.IAsyncResult result) {
            base.Channel.EndCancelFlow(result);
        }
        
        System.IAsyncResult IMyCustomFormService.BeginCompleteStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string flowTrackingId, string stepTrackingId, string outcomePath, TorveNor.ServiceLayer.Services.ContextData.DataPair[] resultData, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCompleteStep(userContext, flowTrackingId, stepTrackingId, outcomePath, resultData, callback, asyncState);
        }
        
        TorveNor.Design.Flow.Service.Execution.FlowExecutionStateInstruction IMyCustomFormService.EndCompleteStep(System.IAsyncResult result) {
            return base.Channel.EndCompleteStep(result);
        }
        
        System.IAsyncResult IMyCustomFormService.BeginRespondToMessageDialog(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string flowTrackingId, string stepTrackingId, string outcomeName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRespondToMessageDialog(context, flowTrackingId, stepTrackingId, outcomeName, callback, asyncState);
        }
        
        TorveNor.Design.Flow.Service.Execution.FlowExecutionStateInstruction IMyCustomFormService.EndRespondToMessageDialog(System.IAsyncResult result) {
            return base.Channel.EndRespondToMessageDialog(result);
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
                System.ServiceModel.ClientBase<IMyCustomFormService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMyCustomFormService>.InvokeAsyncCompletedEventArgs)(state));
                this.openCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<IMyCustomFormService>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<IMyCustomFormService>.EndOperationDelegate(this.OnEndOpen);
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
                System.ServiceModel.ClientBase<IMyCustomFormService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMyCustomFormService>.InvokeAsyncCompletedEventArgs)(state));
                this.closeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<IMyCustomFormService>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<IMyCustomFormService>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }

        protected override IMyCustomFormService CreateChannel() {
            return new MyCustomFormServiceClientChannel(this);
        }
        
        private class MyCustomFormServiceClientChannel : System.ServiceModel.ClientBase<IMyCustomFormService>.ChannelBase<IMyCustomFormService>, IMyCustomFormService {
            public MyCustomFormServiceClientChannel(System.ServiceModel.ClientBase<IMyCustomFormService> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginGetStepData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string flowTrackingId, string stepTrackingId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = flowTrackingId;
                _args[2] = stepTrackingId;
                System.IAsyncResult _result = base.BeginInvoke("GetStepData", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.ServiceLayer.Services.ContextData.DataPair[] EndGetStepData(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.ContextData.DataPair[] _result = ((TorveNor.ServiceLayer.Services.ContextData.DataPair[])(base.EndInvoke("GetStepData", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginCancelFlow(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string flowTrackingId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = flowTrackingId;
                System.IAsyncResult _result = base.BeginInvoke("CancelFlow", _args, callback, asyncState);
                return _result;
            }
            
            public void EndCancelFlow(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("CancelFlow", _args, result);
            }
            
            public System.IAsyncResult BeginCompleteStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string flowTrackingId, string stepTrackingId, string outcomePath, TorveNor.ServiceLayer.Services.ContextData.DataPair[] resultData, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = userContext;
                _args[1] = flowTrackingId;
                _args[2] = stepTrackingId;
                _args[3] = outcomePath;
                _args[4] = resultData;
                System.IAsyncResult _result = base.BeginInvoke("CompleteStep", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.Design.Flow.Service.Execution.FlowExecutionStateInstruction EndCompleteStep(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.Design.Flow.Service.Execution.FlowExecutionStateInstruction _result = ((TorveNor.Design.Flow.Service.Execution.FlowExecutionStateInstruction)(base.EndInvoke("CompleteStep", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginRespondToMessageDialog(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string flowTrackingId, string stepTrackingId, string outcomeName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = context;
                _args[1] = flowTrackingId;
                _args[2] = stepTrackingId;
                _args[3] = outcomeName;
                System.IAsyncResult _result = base.BeginInvoke("RespondToMessageDialog", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.Design.Flow.Service.Execution.FlowExecutionStateInstruction EndRespondToMessageDialog(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.Design.Flow.Service.Execution.FlowExecutionStateInstruction _result = ((TorveNor.Design.Flow.Service.Execution.FlowExecutionStateInstruction)(base.EndInvoke("RespondToMessageDialog", _args, result)));
                return _result;
            }
        }

        public virtual TorveNor.ServiceLayer.Services.ContextData.DataPair[] GetStepData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string flowTrackingId, string stepTrackingId) {
            System.IAsyncResult _result = ((IMyCustomFormService)(this)).BeginGetStepData(userContext, flowTrackingId, stepTrackingId, null, null);
            return ((IMyCustomFormService)(this)).EndGetStepData(_result);
        }
        
        public virtual void CancelFlow(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string flowTrackingId) {
            System.IAsyncResult _result = ((IMyCustomFormService)(this)).BeginCancelFlow(userContext, flowTrackingId, null, null);
            ((IMyCustomFormService)(this)).EndCancelFlow(_result);
        }
        
        public virtual TorveNor.Design.Flow.Service.Execution.FlowExecutionStateInstruction CompleteStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string flowTrackingId, string stepTrackingId, string outcomePath, TorveNor.ServiceLayer.Services.ContextData.DataPair[] resultData) {
            System.IAsyncResult _result = ((IMyCustomFormService)(this)).BeginCompleteStep(userContext, flowTrackingId, stepTrackingId, outcomePath, resultData, null, null);
            return ((IMyCustomFormService)(this)).EndCompleteStep(_result);
        }
        
        public virtual TorveNor.Design.Flow.Service.Execution.FlowExecutionStateInstruction RespondToMessageDialog(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string flowTrackingId, string stepTrackingId, string outcomeName) {
            System.IAsyncResult _result = ((IMyCustomFormService)(this)).BeginRespondToMessageDialog(context, flowTrackingId, stepTrackingId, outcomeName, null, null);
            return ((IMyCustomFormService)(this)).EndRespondToMessageDialog(_result);
        }
    }
}
