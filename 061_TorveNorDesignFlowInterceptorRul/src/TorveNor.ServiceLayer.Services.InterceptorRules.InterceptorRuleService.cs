namespace TorveNor.Design.Flow.InterceptorRules {
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class InterceptorRuleServiceWCFClient : System.ServiceModel.ClientBase<IInterceptorRuleService>, IInterceptorRuleService {
        
        private System.ServiceModel.ClientBase<IInterceptorRuleService>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<IInterceptorRuleService>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IInterceptorRuleService>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<IInterceptorRuleService>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;

        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;

        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;

        /// <remarks/>
        public InterceptorRuleServiceWCFClient() {
        }
        
        /// <remarks/>
        public InterceptorRuleServiceWCFClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <remarks/>
        public InterceptorRuleServiceWCFClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public InterceptorRuleServiceWCFClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public InterceptorRuleServiceWCFClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an Http" +
                            "CookieContainerBindingElement.");
                }
            }
        }

        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginGetSessionUserContext(string userId, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSessionUserContext(userId, password, callback, asyncState);
        }
        
        /// <remarks/>
        TorveNor.ServiceLayer.Utilities.SessionUserContext TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndGetSessionUserContext(System.IAsyncResult result) {
            return base.Channel.EndGetSessionUserContext(result);
        }
        
        /// <remarks/>
        public virtual TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(string userId, string password) {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginGetSessionUserContext(userId, password, null, null);
            return ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndGetSessionUserContext(result);
        }
        
        /// <remarks/>
        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginGetPasswordUserContext(string userId, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPasswordUserContext(userId, password, callback, asyncState);
        }
        
        /// <remarks/>
        TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndGetPasswordUserContext(System.IAsyncResult result) {
            return base.Channel.EndGetPasswordUserContext(result);
        }
        
        /// <remarks/>
        public virtual TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password) {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginGetPasswordUserContext(userId, password, null, null);
            return ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndGetPasswordUserContext(result);
        }
        
        /// <remarks/>
        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginGetGuestUserContext(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGuestUserContext(callback, asyncState);
        }
        
        /// <remarks/>
        TorveNor.ServiceLayer.Utilities.GuestUserContext TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndGetGuestUserContext(System.IAsyncResult result) {
            return base.Channel.EndGetGuestUserContext(result);
        }
        
        /// <remarks/>
        public virtual TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext() {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginGetGuestUserContext(null, null);
            return ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndGetGuestUserContext(result);
        }
        
        /// <remarks/>
        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginOpenRuleForEditing(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginOpenRuleForEditing(userContext, ruleId, callback, asyncState);
        }
        
        /// <remarks/>
        TorveNor.Design.Flow.Service.RuleEditSession TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndOpenRuleForEditing(System.IAsyncResult result) {
            return base.Channel.EndOpenRuleForEditing(result);
        }
        
        /// <remarks/>
        public virtual TorveNor.Design.Flow.Service.RuleEditSession OpenRuleForEditing(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleId) {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginOpenRuleForEditing(userContext, ruleId, null, null);
            return ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndOpenRuleForEditing(result);
        }
        
        /// <remarks/>
        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginSaveRule(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveRule(userContext, ruleSessionId, callback, asyncState);
        }
        
        /// <remarks/>
        void TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndSaveRule(System.IAsyncResult result) {
            base.Channel.EndSaveRule(result);
        }
        
        /// <remarks/>
        public virtual void SaveRule(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId) {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginSaveRule(userContext, ruleSessionId, null, null);
            ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndSaveRule(result);
        }
        
        /// <remarks/>
        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginSaveRuleWithPreview(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, byte[] preview, byte[] thumbnail, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveRuleWithPreview(userContext, ruleSessionId, preview, thumbnail, callback, asyncState);
        }
        
        /// <remarks/>
        void TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndSaveRuleWithPreview(System.IAsyncResult result) {
            base.Channel.EndSaveRuleWithPreview(result);
        }
        
        /// <remarks/>
        public virtual void SaveRuleWithPreview(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, byte[] preview, byte[] thumbnail) {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginSaveRuleWithPreview(userContext, ruleSessionId, preview, thumbnail, null, null);
            ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndSaveRuleWithPreview(result);
        }
        
        /// <remarks/>
        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginCancelRuleEdit(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCancelRuleEdit(userContext, ruleSessionId, callback, asyncState);
        }
        
        /// <remarks/>
        void TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndCancelRuleEdit(System.IAsyncResult result) {
            base.Channel.EndCancelRuleEdit(result);
        }
        
        /// <remarks/>
        public virtual void CancelRuleEdit(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId) {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginCancelRuleEdit(userContext, ruleSessionId, null, null);
            ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndCancelRuleEdit(result);
        }
        
        /// <remarks/>
        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginGetDataDescriptions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDataDescriptions(userContext, ruleSessionId, callback, asyncState);
        }
        
        /// <remarks/>
        TorveNor.Design.Flow.Mapping.DataDescription[] TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndGetDataDescriptions(System.IAsyncResult result) {
            return base.Channel.EndGetDataDescriptions(result);
        }
        
        /// <remarks/>
        public virtual TorveNor.Design.Flow.Mapping.DataDescription[] GetDataDescriptions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId) {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginGetDataDescriptions(userContext, ruleSessionId, null, null);
            return ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndGetDataDescriptions(result);
        }
        
        /// <remarks/>
        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginGetSubDataDescriptions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string path, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSubDataDescriptions(userContext, ruleSessionId, path, callback, asyncState);
        }
        
        /// <remarks/>
        TorveNor.Design.Flow.Mapping.DataDescription[] TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndGetSubDataDescriptions(System.IAsyncResult result) {
            return base.Channel.EndGetSubDataDescriptions(result);
        }
        
        /// <remarks/>
        public virtual TorveNor.Design.Flow.Mapping.DataDescription[] GetSubDataDescriptions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string path) {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginGetSubDataDescriptions(userContext, ruleSessionId, path, null, null);
            return ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndGetSubDataDescriptions(result);
        }
        
        /// <remarks/>
        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginGetDataDescriptionsAndAnchor(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDataDescriptionsAndAnchor(userContext, ruleSessionId, ruleStepId, callback, asyncState);
        }
        
        /// <remarks/>
        TorveNor.Design.Flow.Service.Edit.DataDescriptionsAndAnchor TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndGetDataDescriptionsAndAnchor(System.IAsyncResult result) {
            return base.Channel.EndGetDataDescriptionsAndAnchor(result);
        }
        
        /// <remarks/>
        public virtual TorveNor.Design.Flow.Service.Edit.DataDescriptionsAndAnchor GetDataDescriptionsAndAnchor(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId) {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginGetDataDescriptionsAndAnchor(userContext, ruleSessionId, ruleStepId, null, null);
            return ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndGetDataDescriptionsAndAnchor(result);
        }
        
        /// <remarks/>
        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginGetSubDataDescriptionsAndAnchor(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string path, string ruleStepId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSubDataDescriptionsAndAnchor(userContext, ruleSessionId, path, ruleStepId, callback, asyncState);
        }
        
        /// <remarks/>
        TorveNor.Design.Flow.Service.Edit.DataDescriptionsAndAnchor TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndGetSubDataDescriptionsAndAnchor(System.IAsyncResult result) {
            return base.Channel.EndGetSubDataDescriptionsAndAnchor(result);
        }
        
        /// <remarks/>
        public virtual TorveNor.Design.Flow.Service.Edit.DataDescriptionsAndAnchor GetSubDataDescriptionsAndAnchor(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string path, string ruleStepId) {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginGetSubDataDescriptionsAndAnchor(userContext, ruleSessionId, path, ruleStepId, null, null);
            return ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndGetSubDataDescriptionsAndAnchor(result);
        }
        
        /// <remarks/>
        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginGetDataDescriptionsForStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, string path, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDataDescriptionsForStep(userContext, ruleSessionId, ruleStepId, path, callback, asyncState);
        }
        
        /// <remarks/>
        TorveNor.Design.Flow.Mapping.DataDescription[] TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndGetDataDescriptionsForStep(System.IAsyncResult result) {
            return base.Channel.EndGetDataDescriptionsForStep(result);
        }
        
        /// <remarks/>
        public virtual TorveNor.Design.Flow.Mapping.DataDescription[] GetDataDescriptionsForStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, string path) {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginGetDataDescriptionsForStep(userContext, ruleSessionId, ruleStepId, path, null, null);
            return ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndGetDataDescriptionsForStep(result);
        }
        
        /// <remarks/>
        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginSearchDataDescriptions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string criteria, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchDataDescriptions(userContext, ruleSessionId, criteria, callback, asyncState);
        }
        
        /// <remarks/>
        TorveNor.ServiceLayer.Services.ContextData.DataPair[] TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndSearchDataDescriptions(System.IAsyncResult result) {
            return base.Channel.EndSearchDataDescriptions(result);
        }
        
        /// <remarks/>
        public virtual TorveNor.ServiceLayer.Services.ContextData.DataPair[] SearchDataDescriptions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string criteria) {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginSearchDataDescriptions(userContext, ruleSessionId, criteria, null, null);
            return ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndSearchDataDescriptions(result);
        }
        
        /// <remarks/>
        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginSearchDataDescriptionsForStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, string criteria, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchDataDescriptionsForStep(userContext, ruleSessionId, ruleStepId, criteria, callback, asyncState);
        }
        
        /// <remarks/>
        TorveNor.ServiceLayer.Services.ContextData.DataPair[] TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndSearchDataDescriptionsForStep(System.IAsyncResult result) {
            return base.Channel.EndSearchDataDescriptionsForStep(result);
        }
        
        /// <remarks/>
        public virtual TorveNor.ServiceLayer.Services.ContextData.DataPair[] SearchDataDescriptionsForStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, string criteria) {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginSearchDataDescriptionsForStep(userContext, ruleSessionId, ruleStepId, criteria, null, null);
            return ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndSearchDataDescriptionsForStep(result);
        }
        
        /// <remarks/>
        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginSetStepAnchorData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, string dataPath, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetStepAnchorData(userContext, ruleSessionId, ruleStepId, dataPath, callback, asyncState);
        }
        
        /// <remarks/>
        void TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndSetStepAnchorData(System.IAsyncResult result) {
            base.Channel.EndSetStepAnchorData(result);
        }
        
        /// <remarks/>
        public virtual void SetStepAnchorData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, string dataPath) {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginSetStepAnchorData(userContext, ruleSessionId, ruleStepId, dataPath, null, null);
            ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndSetStepAnchorData(result);
        }
        
        /// <remarks/>
        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginSetTruthTableAnchorData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string[] columnSteps, string dataPath, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetTruthTableAnchorData(userContext, ruleSessionId, columnSteps, dataPath, callback, asyncState);
        }
        
        /// <remarks/>
        void TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndSetTruthTableAnchorData(System.IAsyncResult result) {
            base.Channel.EndSetTruthTableAnchorData(result);
        }
        
        /// <remarks/>
        public virtual void SetTruthTableAnchorData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string[] columnSteps, string dataPath) {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginSetTruthTableAnchorData(userContext, ruleSessionId, columnSteps, dataPath, null, null);
            ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndSetTruthTableAnchorData(result);
        }
        
        /// <remarks/>
        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginSetStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, string[] toolboxNodes, string toolboxStepId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetStep(userContext, ruleSessionId, ruleStepId, toolboxNodes, toolboxStepId, callback, asyncState);
        }
        
        /// <remarks/>
        void TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndSetStep(System.IAsyncResult result) {
            base.Channel.EndSetStep(result);
        }
        
        /// <remarks/>
        public virtual void SetStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, string[] toolboxNodes, string toolboxStepId) {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginSetStep(userContext, ruleSessionId, ruleStepId, toolboxNodes, toolboxStepId, null, null);
            ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndSetStep(result);
        }
        
        /// <remarks/>
        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginSetTruthTableStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string[] columnSteps, string[] toolboxNodes, string toolboxStepId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetTruthTableStep(userContext, ruleSessionId, columnSteps, toolboxNodes, toolboxStepId, callback, asyncState);
        }
        
        /// <remarks/>
        void TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndSetTruthTableStep(System.IAsyncResult result) {
            base.Channel.EndSetTruthTableStep(result);
        }
        
        /// <remarks/>
        public virtual void SetTruthTableStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string[] columnSteps, string[] toolboxNodes, string toolboxStepId) {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginSetTruthTableStep(userContext, ruleSessionId, columnSteps, toolboxNodes, toolboxStepId, null, null);
            ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndSetTruthTableStep(result);
        }
        
        /// <remarks/>
        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginGetStepDisplayData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetStepDisplayData(userContext, ruleSessionId, callback, asyncState);
        }
        
        /// <remarks/>
        TorveNor.Design.Flow.Service.RuleStepDisplayData[] TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndGetStepDisplayData(System.IAsyncResult result) {
            return base.Channel.EndGetStepDisplayData(result);
        }
        
        /// <remarks/>
        public virtual TorveNor.Design.Flow.Service.RuleStepDisplayData[] GetStepDisplayData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId) {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginGetStepDisplayData(userContext, ruleSessionId, null, null);
            return ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndGetStepDisplayData(result);
        }
        
        /// <remarks/>
        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginAddStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string parentGroupId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddStep(userContext, ruleSessionId, parentGroupId, callback, asyncState);
        }
        
        /// <remarks/>
        void TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndAddStep(System.IAsyncResult result) {
            base.Channel.EndAddStep(result);
        }
        
        /// <remarks/>
        public virtual void AddStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string parentGroupId) {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginAddStep(userContext, ruleSessionId, parentGroupId, null, null);
            ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndAddStep(result);
        }
        
        /// <remarks/>
        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginAddTruthTableStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string[] parentGroupIds, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddTruthTableStep(userContext, ruleSessionId, parentGroupIds, callback, asyncState);
        }
        
        /// <remarks/>
        void TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndAddTruthTableStep(System.IAsyncResult result) {
            base.Channel.EndAddTruthTableStep(result);
        }
        
        /// <remarks/>
        public virtual void AddTruthTableStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string[] parentGroupIds) {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginAddTruthTableStep(userContext, ruleSessionId, parentGroupIds, null, null);
            ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndAddTruthTableStep(result);
        }
        
        /// <remarks/>
        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginAddAnyGroupStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string parentGroupId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddAnyGroupStep(userContext, ruleSessionId, parentGroupId, callback, asyncState);
        }
        
        /// <remarks/>
        void TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndAddAnyGroupStep(System.IAsyncResult result) {
            base.Channel.EndAddAnyGroupStep(result);
        }
        
        /// <remarks/>
        public virtual void AddAnyGroupStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string parentGroupId) {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginAddAnyGroupStep(userContext, ruleSessionId, parentGroupId, null, null);
            ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndAddAnyGroupStep(result);
        }
        
        /// <remarks/>
        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginAddAllGroupStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string parentGroupId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddAllGroupStep(userContext, ruleSessionId, parentGroupId, callback, asyncState);
        }
        
        /// <remarks/>
        void TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndAddAllGroupStep(System.IAsyncResult result) {
            base.Channel.EndAddAllGroupStep(result);
        }
        
        /// <remarks/>
        public virtual void AddAllGroupStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string parentGroupId) {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginAddAllGroupStep(userContext, ruleSessionId, parentGroupId, null, null);
            ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndAddAllGroupStep(result);
        }
        
        /// <remarks/>
        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginAddTruthTableRow(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string rootGroupId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddTruthTableRow(userContext, ruleSessionId, rootGroupId, callback, asyncState);
        }
        
        /// <remarks/>
        void TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndAddTruthTableRow(System.IAsyncResult result) {
            base.Channel.EndAddTruthTableRow(result);
        }
        
        /// <remarks/>
        public virtual void AddTruthTableRow(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string rootGroupId) {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginAddTruthTableRow(userContext, ruleSessionId, rootGroupId, null, null);
            ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndAddTruthTableRow(result);
        }
        
        /// <remarks/>
        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginMoveTruthTableRowUp(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string rowId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMoveTruthTableRowUp(userContext, ruleSessionId, rowId, callback, asyncState);
        }
        
        /// <remarks/>
        void TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndMoveTruthTableRowUp(System.IAsyncResult result) {
            base.Channel.EndMoveTruthTableRowUp(result);
        }
        
        /// <remarks/>
        public virtual void MoveTruthTableRowUp(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string rowId) {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginMoveTruthTableRowUp(userContext, ruleSessionId, rowId, null, null);
            ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndMoveTruthTableRowUp(result);
        }
        
        /// <remarks/>
        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginMoveTruthTableRowDown(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string rowId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMoveTruthTableRowDown(userContext, ruleSessionId, rowId, callback, asyncState);
        }
        
        /// <remarks/>
        void TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndMoveTruthTableRowDown(System.IAsyncResult result) {
            base.Channel.EndMoveTruthTableRowDown(result);
        }
        
        /// <remarks/>
        public virtual void MoveTruthTableRowDown(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string rowId) {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginMoveTruthTableRowDown(userContext, ruleSessionId, rowId, null, null);
            ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndMoveTruthTableRowDown(result);
        }
        
        /// <remarks/>
        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginRemoveStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRemoveStep(userContext, ruleSessionId, ruleStepId, callback, asyncState);
        }
        
        /// <remarks/>
        void TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndRemoveStep(System.IAsyncResult result) {
            base.Channel.EndRemoveStep(result);
        }
        
        /// <remarks/>
        public virtual void RemoveStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId) {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginRemoveStep(userContext, ruleSessionId, ruleStepId, null, null);
            ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndRemoveStep(result);
        }
        
        /// <remarks/>
        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginRemoveTruthTableColumn(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string[] ruleStepIds, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRemoveTruthTableColumn(userContext, ruleSessionId, ruleStepIds, callback, asyncState);
        }
        
        /// <remarks/>
        void TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndRemoveTruthTableColumn(System.IAsyncResult result) {
            base.Channel.EndRemoveTruthTableColumn(result);
        }
        
        /// <remarks/>
        public virtual void RemoveTruthTableColumn(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string[] ruleStepIds) {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginRemoveTruthTableColumn(userContext, ruleSessionId, ruleStepIds, null, null);
            ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndRemoveTruthTableColumn(result);
        }
        
        /// <remarks/>
        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginSetTruthTableStepDisabled(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, bool isDisabled, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetTruthTableStepDisabled(userContext, ruleSessionId, ruleStepId, isDisabled, callback, asyncState);
        }
        
        /// <remarks/>
        void TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndSetTruthTableStepDisabled(System.IAsyncResult result) {
            base.Channel.EndSetTruthTableStepDisabled(result);
        }
        
        /// <remarks/>
        public virtual void SetTruthTableStepDisabled(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, bool isDisabled) {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginSetTruthTableStepDisabled(userContext, ruleSessionId, ruleStepId, isDisabled, null, null);
            ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndSetTruthTableStepDisabled(result);
        }
        
        /// <remarks/>
        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginAddTrueAction(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string parentGroupId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddTrueAction(userContext, ruleSessionId, parentGroupId, callback, asyncState);
        }
        
        /// <remarks/>
        void TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndAddTrueAction(System.IAsyncResult result) {
            base.Channel.EndAddTrueAction(result);
        }
        
        /// <remarks/>
        public virtual void AddTrueAction(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string parentGroupId) {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginAddTrueAction(userContext, ruleSessionId, parentGroupId, null, null);
            ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndAddTrueAction(result);
        }
        
        /// <remarks/>
        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginAddFalseAction(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string parentGroupId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddFalseAction(userContext, ruleSessionId, parentGroupId, callback, asyncState);
        }
        
        /// <remarks/>
        void TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndAddFalseAction(System.IAsyncResult result) {
            base.Channel.EndAddFalseAction(result);
        }
        
        /// <remarks/>
        public virtual void AddFalseAction(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string parentGroupId) {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginAddFalseAction(userContext, ruleSessionId, parentGroupId, null, null);
            ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndAddFalseAction(result);
        }
        
        /// <remarks/>
        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginSetActionFlow(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string actionId, string flowId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetActionFlow(userContext, ruleSessionId, actionId, flowId, callback, asyncState);
        }
        
        /// <remarks/>
        void TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndSetActionFlow(System.IAsyncResult result) {
            base.Channel.EndSetActionFlow(result);
        }
        
        /// <remarks/>
        public virtual void SetActionFlow(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string actionId, string flowId) {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginSetActionFlow(userContext, ruleSessionId, actionId, flowId, null, null);
            ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndSetActionFlow(result);
        }
        
        /// <remarks/>
        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginRemoveAction(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string actionId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRemoveAction(userContext, ruleSessionId, actionId, callback, asyncState);
        }
        
        /// <remarks/>
        void TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndRemoveAction(System.IAsyncResult result) {
            base.Channel.EndRemoveAction(result);
        }
        
        /// <remarks/>
        public virtual void RemoveAction(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string actionId) {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginRemoveAction(userContext, ruleSessionId, actionId, null, null);
            ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndRemoveAction(result);
        }
        
        /// <remarks/>
        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginGetEditContextForAction(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string actionId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEditContextForAction(userContext, ruleSessionId, actionId, callback, asyncState);
        }
        
        /// <remarks/>
        string TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndGetEditContextForAction(System.IAsyncResult result) {
            return base.Channel.EndGetEditContextForAction(result);
        }
        
        /// <remarks/>
        public virtual string GetEditContextForAction(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string actionId) {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginGetEditContextForAction(userContext, ruleSessionId, actionId, null, null);
            return ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndGetEditContextForAction(result);
        }
        
        /// <remarks/>
        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginGetEditContextForRule(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEditContextForRule(userContext, ruleSessionId, callback, asyncState);
        }
        
        /// <remarks/>
        string TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndGetEditContextForRule(System.IAsyncResult result) {
            return base.Channel.EndGetEditContextForRule(result);
        }
        
        /// <remarks/>
        public virtual string GetEditContextForRule(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId) {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginGetEditContextForRule(userContext, ruleSessionId, null, null);
            return ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndGetEditContextForRule(result);
        }
        
        /// <remarks/>
        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginGetEditContextForStartEmptyRule(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEditContextForStartEmptyRule(userContext, ruleSessionId, callback, asyncState);
        }
        
        /// <remarks/>
        string TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndGetEditContextForStartEmptyRule(System.IAsyncResult result) {
            return base.Channel.EndGetEditContextForStartEmptyRule(result);
        }
        
        /// <remarks/>
        public virtual string GetEditContextForStartEmptyRule(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId) {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginGetEditContextForStartEmptyRule(userContext, ruleSessionId, null, null);
            return ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndGetEditContextForStartEmptyRule(result);
        }
        
        /// <remarks/>
        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginGetEditContextForRuleOutputs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEditContextForRuleOutputs(userContext, ruleSessionId, callback, asyncState);
        }
        
        /// <remarks/>
        string TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndGetEditContextForRuleOutputs(System.IAsyncResult result) {
            return base.Channel.EndGetEditContextForRuleOutputs(result);
        }
        
        /// <remarks/>
        public virtual string GetEditContextForRuleOutputs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId) {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginGetEditContextForRuleOutputs(userContext, ruleSessionId, null, null);
            return ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndGetEditContextForRuleOutputs(result);
        }
        
        /// <remarks/>
        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginGetEditContextForSpecificOutcomeType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, TorveNor.Design.Flow.Service.RuleOutcomeDataContextType type, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEditContextForSpecificOutcomeType(userContext, ruleSessionId, type, callback, asyncState);
        }
        
        /// <remarks/>
        string TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndGetEditContextForSpecificOutcomeType(System.IAsyncResult result) {
            return base.Channel.EndGetEditContextForSpecificOutcomeType(result);
        }
        
        /// <remarks/>
        public virtual string GetEditContextForSpecificOutcomeType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, TorveNor.Design.Flow.Service.RuleOutcomeDataContextType type) {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginGetEditContextForSpecificOutcomeType(userContext, ruleSessionId, type, null, null);
            return ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndGetEditContextForSpecificOutcomeType(result);
        }
        
        /// <remarks/>
        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginGetEditContextForStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEditContextForStep(userContext, ruleSessionId, ruleStepId, callback, asyncState);
        }
        
        /// <remarks/>
        string TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndGetEditContextForStep(System.IAsyncResult result) {
            return base.Channel.EndGetEditContextForStep(result);
        }
        
        /// <remarks/>
        public virtual string GetEditContextForStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId) {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginGetEditContextForStep(userContext, ruleSessionId, ruleStepId, null, null);
            return ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndGetEditContextForStep(result);
        }
        
        /// <remarks/>
        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginGetInputMappingContextForStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInputMappingContextForStep(userContext, ruleSessionId, ruleStepId, callback, asyncState);
        }
        
        /// <remarks/>
        string TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndGetInputMappingContextForStep(System.IAsyncResult result) {
            return base.Channel.EndGetInputMappingContextForStep(result);
        }
        
        /// <remarks/>
        public virtual string GetInputMappingContextForStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId) {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginGetInputMappingContextForStep(userContext, ruleSessionId, ruleStepId, null, null);
            return ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndGetInputMappingContextForStep(result);
        }
        
        /// <remarks/>
        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginGetEditContextForTruthTableRowResult(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEditContextForTruthTableRowResult(userContext, ruleSessionId, ruleStepId, callback, asyncState);
        }
        
        /// <remarks/>
        string TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndGetEditContextForTruthTableRowResult(System.IAsyncResult result) {
            return base.Channel.EndGetEditContextForTruthTableRowResult(result);
        }
        
        /// <remarks/>
        public virtual string GetEditContextForTruthTableRowResult(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId) {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginGetEditContextForTruthTableRowResult(userContext, ruleSessionId, ruleStepId, null, null);
            return ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndGetEditContextForTruthTableRowResult(result);
        }
        
        /// <remarks/>
        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginGetEditContextForTruthTableSpecifiedResult(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, string resultName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEditContextForTruthTableSpecifiedResult(userContext, ruleSessionId, ruleStepId, resultName, callback, asyncState);
        }
        
        /// <remarks/>
        string TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndGetEditContextForTruthTableSpecifiedResult(System.IAsyncResult result) {
            return base.Channel.EndGetEditContextForTruthTableSpecifiedResult(result);
        }
        
        /// <remarks/>
        public virtual string GetEditContextForTruthTableSpecifiedResult(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, string resultName) {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginGetEditContextForTruthTableSpecifiedResult(userContext, ruleSessionId, ruleStepId, resultName, null, null);
            return ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndGetEditContextForTruthTableSpecifiedResult(result);
        }
        
        /// <remarks/>
        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginGetAnchorMappingContextForStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAnchorMappingContextForStep(userContext, ruleSessionId, ruleStepId, callback, asyncState);
        }
        
        /// <remarks/>
        string TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndGetAnchorMappingContextForStep(System.IAsyncResult result) {
            return base.Channel.EndGetAnchorMappingContextForStep(result);
        }
        
        /// <remarks/>
        public virtual string GetAnchorMappingContextForStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId) {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginGetAnchorMappingContextForStep(userContext, ruleSessionId, ruleStepId, null, null);
            return ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndGetAnchorMappingContextForStep(result);
        }
        
        /// <remarks/>
        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginGetEditContextForTruthTableRow(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, bool startWithMappings, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEditContextForTruthTableRow(userContext, ruleSessionId, ruleStepId, startWithMappings, callback, asyncState);
        }
        
        /// <remarks/>
        string TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndGetEditContextForTruthTableRow(System.IAsyncResult result) {
            return base.Channel.EndGetEditContextForTruthTableRow(result);
        }
        
        /// <remarks/>
        public virtual string GetEditContextForTruthTableRow(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, bool startWithMappings) {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginGetEditContextForTruthTableRow(userContext, ruleSessionId, ruleStepId, startWithMappings, null, null);
            return ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndGetEditContextForTruthTableRow(result);
        }
        
        /// <remarks/>
        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginGetValidationIssues(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetValidationIssues(userContext, ruleSessionId, callback, asyncState);
        }
        
        /// <remarks/>
        TorveNor.ValidationIssue[] TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndGetValidationIssues(System.IAsyncResult result) {
            return base.Channel.EndGetValidationIssues(result);
        }
        
        /// <remarks/>
        public virtual TorveNor.ValidationIssue[] GetValidationIssues(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId) {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginGetValidationIssues(userContext, ruleSessionId, null, null);
            return ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndGetValidationIssues(result);
        }
        
        /// <remarks/>
        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginGetValidationIssuesForStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetValidationIssuesForStep(userContext, ruleSessionId, ruleStepId, callback, asyncState);
        }
        
        /// <remarks/>
        TorveNor.ValidationIssue[] TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndGetValidationIssuesForStep(System.IAsyncResult result) {
            return base.Channel.EndGetValidationIssuesForStep(result);
        }
        
        /// <remarks/>
        public virtual TorveNor.ValidationIssue[] GetValidationIssuesForStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId) {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginGetValidationIssuesForStep(userContext, ruleSessionId, ruleStepId, null, null);
            return ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndGetValidationIssuesForStep(result);
        }
        
        /// <remarks/>
        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginGetToolboxCategories(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, string[] nodes, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetToolboxCategories(userContext, ruleSessionId, ruleStepId, nodes, callback, asyncState);
        }
        
        /// <remarks/>
        string[] TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndGetToolboxCategories(System.IAsyncResult result) {
            return base.Channel.EndGetToolboxCategories(result);
        }
        
        /// <remarks/>
        public virtual string[] GetToolboxCategories(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, string[] nodes) {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginGetToolboxCategories(userContext, ruleSessionId, ruleStepId, nodes, null, null);
            return ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndGetToolboxCategories(result);
        }
        
        /// <remarks/>
        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginGetToolboxStepsInformation(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, string[] nodes, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetToolboxStepsInformation(userContext, ruleSessionId, ruleStepId, nodes, callback, asyncState);
        }
        
        /// <remarks/>
        FlowStepToolboxInformation[] TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndGetToolboxStepsInformation(System.IAsyncResult result) {
            return base.Channel.EndGetToolboxStepsInformation(result);
        }
        
        /// <remarks/>
        public virtual FlowStepToolboxInformation[] GetToolboxStepsInformation(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, string[] nodes) {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginGetToolboxStepsInformation(userContext, ruleSessionId, ruleStepId, nodes, null, null);
            return ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndGetToolboxStepsInformation(result);
        }
        
        /// <remarks/>
        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginGetFlatToolboxStepsInformation(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFlatToolboxStepsInformation(userContext, ruleSessionId, ruleStepId, callback, asyncState);
        }
        
        /// <remarks/>
        FlowStepToolboxInformation[] TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndGetFlatToolboxStepsInformation(System.IAsyncResult result) {
            return base.Channel.EndGetFlatToolboxStepsInformation(result);
        }
        
        /// <remarks/>
        public virtual FlowStepToolboxInformation[] GetFlatToolboxStepsInformation(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId) {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginGetFlatToolboxStepsInformation(userContext, ruleSessionId, ruleStepId, null, null);
            return ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndGetFlatToolboxStepsInformation(result);
        }
        
        /// <remarks/>
        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginSearchToolboxStepsInformation(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string ruleSessionId, string ruleStepId, string searchString, int maxRecords, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchToolboxStepsInformation(context, ruleSessionId, ruleStepId, searchString, maxRecords, callback, asyncState);
        }
        
        /// <remarks/>
        FlowStepToolboxInformation[] TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndSearchToolboxStepsInformation(System.IAsyncResult result) {
            return base.Channel.EndSearchToolboxStepsInformation(result);
        }
        
        /// <remarks/>
        public virtual FlowStepToolboxInformation[] SearchToolboxStepsInformation(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string ruleSessionId, string ruleStepId, string searchString, int maxRecords) {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginSearchToolboxStepsInformation(context, ruleSessionId, ruleStepId, searchString, maxRecords, null, null);
            return ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndSearchToolboxStepsInformation(result);
        }
        
        /// <remarks/>
        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginCanPasteRuleStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string clientId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCanPasteRuleStep(userContext, clientId, callback, asyncState);
        }
        
        /// <remarks/>
        bool TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndCanPasteRuleStep(System.IAsyncResult result) {
            return base.Channel.EndCanPasteRuleStep(result);
        }
        
        /// <remarks/>
        public virtual bool CanPasteRuleStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string clientId) {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginCanPasteRuleStep(userContext, clientId, null, null);
            return ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndCanPasteRuleStep(result);
        }
        
        /// <remarks/>
        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginCopyRuleStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string clientId, string ruleSessionId, string ruleStepId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCopyRuleStep(userContext, clientId, ruleSessionId, ruleStepId, callback, asyncState);
        }
        
        /// <remarks/>
        void TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndCopyRuleStep(System.IAsyncResult result) {
            base.Channel.EndCopyRuleStep(result);
        }
        
        /// <remarks/>
        public virtual void CopyRuleStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string clientId, string ruleSessionId, string ruleStepId) {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginCopyRuleStep(userContext, clientId, ruleSessionId, ruleStepId, null, null);
            ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndCopyRuleStep(result);
        }
        
        /// <remarks/>
        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginPasteRuleStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string clientId, string ruleSessionId, string parentRuleStepId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPasteRuleStep(userContext, clientId, ruleSessionId, parentRuleStepId, callback, asyncState);
        }
        
        /// <remarks/>
        bool TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndPasteRuleStep(System.IAsyncResult result) {
            return base.Channel.EndPasteRuleStep(result);
        }
        
        /// <remarks/>
        public virtual bool PasteRuleStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string clientId, string ruleSessionId, string parentRuleStepId) {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginPasteRuleStep(userContext, clientId, ruleSessionId, parentRuleStepId, null, null);
            return ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndPasteRuleStep(result);
        }
        
        /// <remarks/>
        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginGetRuleStepEditors(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRuleStepEditors(userContext, ruleSessionId, ruleStepId, callback, asyncState);
        }
        
        /// <remarks/>
        TorveNor.Design.Properties.ObjectEditorInformation TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndGetRuleStepEditors(System.IAsyncResult result) {
            return base.Channel.EndGetRuleStepEditors(result);
        }
        
        /// <remarks/>
        public virtual TorveNor.Design.Properties.ObjectEditorInformation GetRuleStepEditors(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId) {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginGetRuleStepEditors(userContext, ruleSessionId, ruleStepId, null, null);
            return ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndGetRuleStepEditors(result);
        }
        
        /// <remarks/>
        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginFindDuplicatesRules(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFindDuplicatesRules(userContext, ruleSessionId, ruleId, callback, asyncState);
        }
        
        /// <remarks/>
        TorveNor.Design.Flow.Service.Edit.SimilarRule[] TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndFindDuplicatesRules(System.IAsyncResult result) {
            return base.Channel.EndFindDuplicatesRules(result);
        }
        
        /// <remarks/>
        public virtual TorveNor.Design.Flow.Service.Edit.SimilarRule[] FindDuplicatesRules(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleId) {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginFindDuplicatesRules(userContext, ruleSessionId, ruleId, null, null);
            return ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndFindDuplicatesRules(result);
        }
        
        /// <remarks/>
        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginSetRuleStepNotState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleId, bool evaluateWithNot, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetRuleStepNotState(userContext, ruleSessionId, ruleId, evaluateWithNot, callback, asyncState);
        }
        
        /// <remarks/>
        void TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndSetRuleStepNotState(System.IAsyncResult result) {
            base.Channel.EndSetRuleStepNotState(result);
        }
        
        /// <remarks/>
        public virtual void SetRuleStepNotState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleId, bool evaluateWithNot) {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginSetRuleStepNotState(userContext, ruleSessionId, ruleId, evaluateWithNot, null, null);
            ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndSetRuleStepNotState(result);
        }
        
        /// <remarks/>
        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginSetTruthTableNotState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string[] columnSteps, bool evaluateWithNot, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetTruthTableNotState(userContext, ruleSessionId, columnSteps, evaluateWithNot, callback, asyncState);
        }
        
        /// <remarks/>
        void TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndSetTruthTableNotState(System.IAsyncResult result) {
            base.Channel.EndSetTruthTableNotState(result);
        }
        
        /// <remarks/>
        public virtual void SetTruthTableNotState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string[] columnSteps, bool evaluateWithNot) {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginSetTruthTableNotState(userContext, ruleSessionId, columnSteps, evaluateWithNot, null, null);
            ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndSetTruthTableNotState(result);
        }
        
        /// <remarks/>
        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginOpenAndGetStepDisplayData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginOpenAndGetStepDisplayData(userContext, ruleId, callback, asyncState);
        }
        
        /// <remarks/>
        TorveNor.Design.Flow.Service.RuleStepDisplayData[] TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndOpenAndGetStepDisplayData(System.IAsyncResult result) {
            return base.Channel.EndOpenAndGetStepDisplayData(result);
        }
        
        /// <remarks/>
        public virtual TorveNor.Design.Flow.Service.RuleStepDisplayData[] OpenAndGetStepDisplayData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleId) {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginOpenAndGetStepDisplayData(userContext, ruleId, null, null);
            return ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndOpenAndGetStepDisplayData(result);
        }
        
        /// <remarks/>
        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginSetInterceptorRuleData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleId, AbstractInterceptorRuleHandler data, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetInterceptorRuleData(userContext, ruleId, data, callback, asyncState);
        }
        
        /// <remarks/>
        void TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndSetInterceptorRuleData(System.IAsyncResult result) {
            base.Channel.EndSetInterceptorRuleData(result);
        }
        
        /// <remarks/>
        public virtual void SetInterceptorRuleData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleId, AbstractInterceptorRuleHandler data) {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginSetInterceptorRuleData(userContext, ruleId, data, null, null);
            ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndSetInterceptorRuleData(result);
        }
        
        /// <remarks/>
        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginHideValue(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, string path, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginHideValue(userContext, interceptorContextId, path, callback, asyncState);
        }
        
        /// <remarks/>
        void TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndHideValue(System.IAsyncResult result) {
            base.Channel.EndHideValue(result);
        }
        
        /// <remarks/>
        public virtual void HideValue(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, string path) {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginHideValue(userContext, interceptorContextId, path, null, null);
            ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndHideValue(result);
        }
        
        /// <remarks/>
        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginUnHideValue(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, string path, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUnHideValue(userContext, interceptorContextId, path, callback, asyncState);
        }
        
        /// <remarks/>
        void TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndUnHideValue(System.IAsyncResult result) {
            base.Channel.EndUnHideValue(result);
        }
        
        /// <remarks/>
        public virtual void UnHideValue(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, string path) {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginUnHideValue(userContext, interceptorContextId, path, null, null);
            ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndUnHideValue(result);
        }
        
        /// <remarks/>
        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginGetRuleDescription(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRuleDescription(userContext, ruleId, callback, asyncState);
        }
        
        /// <remarks/>
        string TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndGetRuleDescription(System.IAsyncResult result) {
            return base.Channel.EndGetRuleDescription(result);
        }
        
        /// <remarks/>
        public virtual string GetRuleDescription(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleId) {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginGetRuleDescription(userContext, ruleId, null, null);
            return ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndGetRuleDescription(result);
        }
        
        /// <remarks/>
        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginGetRuleStatistics(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRuleStatistics(userContext, ruleId, callback, asyncState);
        }
        
        /// <remarks/>
        InterceptorRuleStatistic[] TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndGetRuleStatistics(System.IAsyncResult result) {
            return base.Channel.EndGetRuleStatistics(result);
        }
        
        /// <remarks/>
        public virtual InterceptorRuleStatistic[] GetRuleStatistics(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleId) {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginGetRuleStatistics(userContext, ruleId, null, null);
            return ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndGetRuleStatistics(result);
        }
        
        /// <remarks/>
        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginExitRule(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string flowTrackingId, string stepTrackingId, ChangeDataChangeInstruction[] instructions, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginExitRule(userContext, flowTrackingId, stepTrackingId, instructions, callback, asyncState);
        }
        
        /// <remarks/>
        void TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndExitRule(System.IAsyncResult result) {
            base.Channel.EndExitRule(result);
        }
        
        /// <remarks/>
        public virtual void ExitRule(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string flowTrackingId, string stepTrackingId, ChangeDataChangeInstruction[] instructions) {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginExitRule(userContext, flowTrackingId, stepTrackingId, instructions, null, null);
            ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndExitRule(result);
        }
        
        /// <remarks/>
        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginSetChangeValuesForRule(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string flowTrackingId, string stepTrackingId, ChangeDataChangeInstruction[] instructions, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetChangeValuesForRule(userContext, flowTrackingId, stepTrackingId, instructions, callback, asyncState);
        }
        
        /// <remarks/>
        void TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndSetChangeValuesForRule(System.IAsyncResult result) {
            base.Channel.EndSetChangeValuesForRule(result);
        }
        
        /// <remarks/>
        public virtual void SetChangeValuesForRule(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string flowTrackingId, string stepTrackingId, ChangeDataChangeInstruction[] instructions) {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginSetChangeValuesForRule(userContext, flowTrackingId, stepTrackingId, instructions, null, null);
            ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndSetChangeValuesForRule(result);
        }
        
        /// <remarks/>
        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginGetContextProviderForInterception(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string flowTrackingId, string stepTrackingId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetContextProviderForInterception(userContext, flowTrackingId, stepTrackingId, callback, asyncState);
        }
        
        /// <remarks/>
        string TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndGetContextProviderForInterception(System.IAsyncResult result) {
            return base.Channel.EndGetContextProviderForInterception(result);
        }
        
        /// <remarks/>
        public virtual string GetContextProviderForInterception(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string flowTrackingId, string stepTrackingId) {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginGetContextProviderForInterception(userContext, flowTrackingId, stepTrackingId, null, null);
            return ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndGetContextProviderForInterception(result);
        }
        
        /// <remarks/>
        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginGetInterceptorContext(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string flowTrackingId, string stepTrackingId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInterceptorContext(userContext, flowTrackingId, stepTrackingId, callback, asyncState);
        }
        
        /// <remarks/>
        string TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndGetInterceptorContext(System.IAsyncResult result) {
            return base.Channel.EndGetInterceptorContext(result);
        }
        
        /// <remarks/>
        public virtual string GetInterceptorContext(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string flowTrackingId, string stepTrackingId) {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginGetInterceptorContext(userContext, flowTrackingId, stepTrackingId, null, null);
            return ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndGetInterceptorContext(result);
        }
        
        /// <remarks/>
        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginGetInterceptorContextFromData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string historyDataId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInterceptorContextFromData(userContext, historyDataId, callback, asyncState);
        }
        
        /// <remarks/>
        string TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndGetInterceptorContextFromData(System.IAsyncResult result) {
            return base.Channel.EndGetInterceptorContextFromData(result);
        }
        
        /// <remarks/>
        public virtual string GetInterceptorContextFromData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string historyDataId) {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginGetInterceptorContextFromData(userContext, historyDataId, null, null);
            return ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndGetInterceptorContextFromData(result);
        }
        
        /// <remarks/>
        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginGetInterceptorRootData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInterceptorRootData(userContext, interceptorContextId, callback, asyncState);
        }
        
        /// <remarks/>
        InterceptorNodeInfo TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndGetInterceptorRootData(System.IAsyncResult result) {
            return base.Channel.EndGetInterceptorRootData(result);
        }
        
        /// <remarks/>
        public virtual InterceptorNodeInfo GetInterceptorRootData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId) {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginGetInterceptorRootData(userContext, interceptorContextId, null, null);
            return ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndGetInterceptorRootData(result);
        }
        
        /// <remarks/>
        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginGetInterceptorArrayData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, string arrayPropertyPath, int count, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInterceptorArrayData(userContext, interceptorContextId, arrayPropertyPath, count, callback, asyncState);
        }
        
        /// <remarks/>
        InterceptorNodeInfo TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndGetInterceptorArrayData(System.IAsyncResult result) {
            return base.Channel.EndGetInterceptorArrayData(result);
        }
        
        /// <remarks/>
        public virtual InterceptorNodeInfo GetInterceptorArrayData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, string arrayPropertyPath, int count) {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginGetInterceptorArrayData(userContext, interceptorContextId, arrayPropertyPath, count, null, null);
            return ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndGetInterceptorArrayData(result);
        }
        
        /// <remarks/>
        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginGetInterceptorMappingContextId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInterceptorMappingContextId(userContext, interceptorContextId, callback, asyncState);
        }
        
        /// <remarks/>
        string TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndGetInterceptorMappingContextId(System.IAsyncResult result) {
            return base.Channel.EndGetInterceptorMappingContextId(result);
        }
        
        /// <remarks/>
        public virtual string GetInterceptorMappingContextId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId) {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginGetInterceptorMappingContextId(userContext, interceptorContextId, null, null);
            return ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndGetInterceptorMappingContextId(result);
        }
        
        /// <remarks/>
        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginSelectInterceptorNodeForEditing(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, string path, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSelectInterceptorNodeForEditing(userContext, interceptorContextId, path, callback, asyncState);
        }
        
        /// <remarks/>
        void TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndSelectInterceptorNodeForEditing(System.IAsyncResult result) {
            base.Channel.EndSelectInterceptorNodeForEditing(result);
        }
        
        /// <remarks/>
        public virtual void SelectInterceptorNodeForEditing(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, string path) {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginSelectInterceptorNodeForEditing(userContext, interceptorContextId, path, null, null);
            ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndSelectInterceptorNodeForEditing(result);
        }
        
        /// <remarks/>
        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginRemoveInterceptorNodeFromEditing(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, string path, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRemoveInterceptorNodeFromEditing(userContext, interceptorContextId, path, callback, asyncState);
        }
        
        /// <remarks/>
        void TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndRemoveInterceptorNodeFromEditing(System.IAsyncResult result) {
            base.Channel.EndRemoveInterceptorNodeFromEditing(result);
        }
        
        /// <remarks/>
        public virtual void RemoveInterceptorNodeFromEditing(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, string path) {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginRemoveInterceptorNodeFromEditing(userContext, interceptorContextId, path, null, null);
            ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndRemoveInterceptorNodeFromEditing(result);
        }
        
        /// <remarks/>
        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginGetInterceptorMappingData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, string path, string flowTrackingId, string flowStepTrackingId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInterceptorMappingData(userContext, interceptorContextId, path, flowTrackingId, flowStepTrackingId, callback, asyncState);
        }
        
        /// <remarks/>
        TorveNor.Design.Flow.Mapping.DataDescription[] TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndGetInterceptorMappingData(System.IAsyncResult result) {
            return base.Channel.EndGetInterceptorMappingData(result);
        }
        
        /// <remarks/>
        public virtual TorveNor.Design.Flow.Mapping.DataDescription[] GetInterceptorMappingData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, string path, string flowTrackingId, string flowStepTrackingId) {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginGetInterceptorMappingData(userContext, interceptorContextId, path, flowTrackingId, flowStepTrackingId, null, null);
            return ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndGetInterceptorMappingData(result);
        }
        
        /// <remarks/>
        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginCreateInterceptorRule(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateInterceptorRule(userContext, interceptorContextId, callback, asyncState);
        }
        
        /// <remarks/>
        string TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndCreateInterceptorRule(System.IAsyncResult result) {
            return base.Channel.EndCreateInterceptorRule(result);
        }
        
        /// <remarks/>
        public virtual string CreateInterceptorRule(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId) {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginCreateInterceptorRule(userContext, interceptorContextId, null, null);
            return ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndCreateInterceptorRule(result);
        }
        
        /// <remarks/>
        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginAddInterceptorDataToRule(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, string path, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddInterceptorDataToRule(userContext, interceptorContextId, path, callback, asyncState);
        }
        
        /// <remarks/>
        void TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndAddInterceptorDataToRule(System.IAsyncResult result) {
            base.Channel.EndAddInterceptorDataToRule(result);
        }
        
        /// <remarks/>
        public virtual void AddInterceptorDataToRule(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, string path) {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginAddInterceptorDataToRule(userContext, interceptorContextId, path, null, null);
            ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndAddInterceptorDataToRule(result);
        }
        
        /// <remarks/>
        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginGetRightSideInterceptorContextId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRightSideInterceptorContextId(userContext, interceptorContextId, callback, asyncState);
        }
        
        /// <remarks/>
        string TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndGetRightSideInterceptorContextId(System.IAsyncResult result) {
            return base.Channel.EndGetRightSideInterceptorContextId(result);
        }
        
        /// <remarks/>
        public virtual string GetRightSideInterceptorContextId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId) {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginGetRightSideInterceptorContextId(userContext, interceptorContextId, null, null);
            return ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndGetRightSideInterceptorContextId(result);
        }
        
        /// <remarks/>
        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginAddArrayItem(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, string arrayPropertyPath, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddArrayItem(userContext, interceptorContextId, arrayPropertyPath, callback, asyncState);
        }
        
        /// <remarks/>
        int TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndAddArrayItem(System.IAsyncResult result) {
            return base.Channel.EndAddArrayItem(result);
        }
        
        /// <remarks/>
        public virtual int AddArrayItem(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, string arrayPropertyPath) {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginAddArrayItem(userContext, interceptorContextId, arrayPropertyPath, null, null);
            return ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndAddArrayItem(result);
        }
        
        /// <remarks/>
        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginRemoveArrayItem(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, string arrayItemPath, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRemoveArrayItem(userContext, interceptorContextId, arrayItemPath, callback, asyncState);
        }
        
        /// <remarks/>
        int TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndRemoveArrayItem(System.IAsyncResult result) {
            return base.Channel.EndRemoveArrayItem(result);
        }
        
        /// <remarks/>
        public virtual int RemoveArrayItem(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, string arrayItemPath) {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginRemoveArrayItem(userContext, interceptorContextId, arrayItemPath, null, null);
            return ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndRemoveArrayItem(result);
        }
        
        /// <remarks/>
        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginEnsureRuleExists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEnsureRuleExists(userContext, interceptorContextId, callback, asyncState);
        }
        
        /// <remarks/>
        string TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndEnsureRuleExists(System.IAsyncResult result) {
            return base.Channel.EndEnsureRuleExists(result);
        }
        
        /// <remarks/>
        public virtual string EnsureRuleExists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId) {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginEnsureRuleExists(userContext, interceptorContextId, null, null);
            return ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndEnsureRuleExists(result);
        }
        
        /// <remarks/>
        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginCreateInterceptorRuleFlow(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateInterceptorRuleFlow(userContext, interceptorContextId, callback, asyncState);
        }
        
        /// <remarks/>
        string TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndCreateInterceptorRuleFlow(System.IAsyncResult result) {
            return base.Channel.EndCreateInterceptorRuleFlow(result);
        }
        
        /// <remarks/>
        public virtual string CreateInterceptorRuleFlow(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId) {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginCreateInterceptorRuleFlow(userContext, interceptorContextId, null, null);
            return ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndCreateInterceptorRuleFlow(result);
        }
        
        /// <remarks/>
        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginGetDesignerHeaderContextId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleEditSessionId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDesignerHeaderContextId(userContext, ruleEditSessionId, callback, asyncState);
        }
        
        /// <remarks/>
        string TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndGetDesignerHeaderContextId(System.IAsyncResult result) {
            return base.Channel.EndGetDesignerHeaderContextId(result);
        }
        
        /// <remarks/>
        public virtual string GetDesignerHeaderContextId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleEditSessionId) {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginGetDesignerHeaderContextId(userContext, ruleEditSessionId, null, null);
            return ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndGetDesignerHeaderContextId(result);
        }
        
        /// <remarks/>
        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginSaveDesignerHeaderContext(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleEditSessionId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveDesignerHeaderContext(userContext, ruleEditSessionId, callback, asyncState);
        }
        
        /// <remarks/>
        void TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndSaveDesignerHeaderContext(System.IAsyncResult result) {
            base.Channel.EndSaveDesignerHeaderContext(result);
        }
        
        /// <remarks/>
        public virtual void SaveDesignerHeaderContext(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleEditSessionId) {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginSaveDesignerHeaderContext(userContext, ruleEditSessionId, null, null);
            ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndSaveDesignerHeaderContext(result);
        }
        
        /// <remarks/>
        System.IAsyncResult TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.BeginCloseInterceptorContextFromData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, bool saveRule, bool runRule, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCloseInterceptorContextFromData(userContext, interceptorContextId, saveRule, runRule, callback, asyncState);
        }
        
        /// <remarks/>
        void TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService.EndCloseInterceptorContextFromData(System.IAsyncResult result) {
            base.Channel.EndCloseInterceptorContextFromData(result);
        }
        
        /// <remarks/>
        public virtual void CloseInterceptorContextFromData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, bool saveRule, bool runRule) {
            System.IAsyncResult result = ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).BeginCloseInterceptorContextFromData(userContext, interceptorContextId, saveRule, runRule, null, null);
            ((TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService)(this)).EndCloseInterceptorContextFromData(result);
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
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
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
            if ((this.CloseCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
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
        
        protected override IInterceptorRuleService CreateChannel() {
            return new InterceptorRuleServiceClientChannel(this);
        }
        
        private class InterceptorRuleServiceClientChannel : System.ServiceModel.ClientBase<IInterceptorRuleService>.ChannelBase<IInterceptorRuleService>, IInterceptorRuleService {
            
            public InterceptorRuleServiceClientChannel(System.ServiceModel.ClientBase<IInterceptorRuleService> client) : 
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
            
            public System.IAsyncResult BeginOpenRuleForEditing(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = ruleId;
                System.IAsyncResult _result = base.BeginInvoke("OpenRuleForEditing", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.Design.Flow.Service.RuleEditSession EndOpenRuleForEditing(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.Design.Flow.Service.RuleEditSession _result = ((TorveNor.Design.Flow.Service.RuleEditSession)(base.EndInvoke("OpenRuleForEditing", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveRule(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = ruleSessionId;
                System.IAsyncResult _result = base.BeginInvoke("SaveRule", _args, callback, asyncState);
                return _result;
            }
            
            public void EndSaveRule(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SaveRule", _args, result);
            }
            
            public System.IAsyncResult BeginSaveRuleWithPreview(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, byte[] preview, byte[] thumbnail, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = ruleSessionId;
                _args[2] = preview;
                _args[3] = thumbnail;
                System.IAsyncResult _result = base.BeginInvoke("SaveRuleWithPreview", _args, callback, asyncState);
                return _result;
            }
            
            public void EndSaveRuleWithPreview(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SaveRuleWithPreview", _args, result);
            }
            
            public System.IAsyncResult BeginCancelRuleEdit(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = ruleSessionId;
                System.IAsyncResult _result = base.BeginInvoke("CancelRuleEdit", _args, callback, asyncState);
                return _result;
            }
            
            public void EndCancelRuleEdit(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("CancelRuleEdit", _args, result);
            }
            
            public System.IAsyncResult BeginGetDataDescriptions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = ruleSessionId;
                System.IAsyncResult _result = base.BeginInvoke("GetDataDescriptions", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.Design.Flow.Mapping.DataDescription[] EndGetDataDescriptions(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.Design.Flow.Mapping.DataDescription[] _result = ((TorveNor.Design.Flow.Mapping.DataDescription[])(base.EndInvoke("GetDataDescriptions", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetSubDataDescriptions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string path, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = ruleSessionId;
                _args[2] = path;
                System.IAsyncResult _result = base.BeginInvoke("GetSubDataDescriptions", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.Design.Flow.Mapping.DataDescription[] EndGetSubDataDescriptions(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.Design.Flow.Mapping.DataDescription[] _result = ((TorveNor.Design.Flow.Mapping.DataDescription[])(base.EndInvoke("GetSubDataDescriptions", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetDataDescriptionsAndAnchor(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = ruleSessionId;
                _args[2] = ruleStepId;
                System.IAsyncResult _result = base.BeginInvoke("GetDataDescriptionsAndAnchor", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.Design.Flow.Service.Edit.DataDescriptionsAndAnchor EndGetDataDescriptionsAndAnchor(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.Design.Flow.Service.Edit.DataDescriptionsAndAnchor _result = ((TorveNor.Design.Flow.Service.Edit.DataDescriptionsAndAnchor)(base.EndInvoke("GetDataDescriptionsAndAnchor", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetSubDataDescriptionsAndAnchor(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string path, string ruleStepId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = ruleSessionId;
                _args[2] = path;
                _args[3] = ruleStepId;
                System.IAsyncResult _result = base.BeginInvoke("GetSubDataDescriptionsAndAnchor", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.Design.Flow.Service.Edit.DataDescriptionsAndAnchor EndGetSubDataDescriptionsAndAnchor(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.Design.Flow.Service.Edit.DataDescriptionsAndAnchor _result = ((TorveNor.Design.Flow.Service.Edit.DataDescriptionsAndAnchor)(base.EndInvoke("GetSubDataDescriptionsAndAnchor", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetDataDescriptionsForStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, string path, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = ruleSessionId;
                _args[2] = ruleStepId;
                _args[3] = path;
                System.IAsyncResult _result = base.BeginInvoke("GetDataDescriptionsForStep", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.Design.Flow.Mapping.DataDescription[] EndGetDataDescriptionsForStep(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.Design.Flow.Mapping.DataDescription[] _result = ((TorveNor.Design.Flow.Mapping.DataDescription[])(base.EndInvoke("GetDataDescriptionsForStep", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSearchDataDescriptions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string criteria, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = ruleSessionId;
                _args[2] = criteria;
                System.IAsyncResult _result = base.BeginInvoke("SearchDataDescriptions", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.ServiceLayer.Services.ContextData.DataPair[] EndSearchDataDescriptions(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.ContextData.DataPair[] _result = ((TorveNor.ServiceLayer.Services.ContextData.DataPair[])(base.EndInvoke("SearchDataDescriptions", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSearchDataDescriptionsForStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, string criteria, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = ruleSessionId;
                _args[2] = ruleStepId;
                _args[3] = criteria;
                System.IAsyncResult _result = base.BeginInvoke("SearchDataDescriptionsForStep", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.ServiceLayer.Services.ContextData.DataPair[] EndSearchDataDescriptionsForStep(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.ContextData.DataPair[] _result = ((TorveNor.ServiceLayer.Services.ContextData.DataPair[])(base.EndInvoke("SearchDataDescriptionsForStep", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSetStepAnchorData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, string dataPath, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = ruleSessionId;
                _args[2] = ruleStepId;
                _args[3] = dataPath;
                System.IAsyncResult _result = base.BeginInvoke("SetStepAnchorData", _args, callback, asyncState);
                return _result;
            }
            
            public void EndSetStepAnchorData(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SetStepAnchorData", _args, result);
            }
            
            public System.IAsyncResult BeginSetTruthTableAnchorData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string[] columnSteps, string dataPath, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = ruleSessionId;
                _args[2] = columnSteps;
                _args[3] = dataPath;
                System.IAsyncResult _result = base.BeginInvoke("SetTruthTableAnchorData", _args, callback, asyncState);
                return _result;
            }
            
            public void EndSetTruthTableAnchorData(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SetTruthTableAnchorData", _args, result);
            }
            
            public System.IAsyncResult BeginSetStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, string[] toolboxNodes, string toolboxStepId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = userContext;
                _args[1] = ruleSessionId;
                _args[2] = ruleStepId;
                _args[3] = toolboxNodes;
                _args[4] = toolboxStepId;
                System.IAsyncResult _result = base.BeginInvoke("SetStep", _args, callback, asyncState);
                return _result;
            }
            
            public void EndSetStep(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SetStep", _args, result);
            }
            
            public System.IAsyncResult BeginSetTruthTableStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string[] columnSteps, string[] toolboxNodes, string toolboxStepId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = userContext;
                _args[1] = ruleSessionId;
                _args[2] = columnSteps;
                _args[3] = toolboxNodes;
                _args[4] = toolboxStepId;
                System.IAsyncResult _result = base.BeginInvoke("SetTruthTableStep", _args, callback, asyncState);
                return _result;
            }
            
            public void EndSetTruthTableStep(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SetTruthTableStep", _args, result);
            }
            
            public System.IAsyncResult BeginGetStepDisplayData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = ruleSessionId;
                System.IAsyncResult _result = base.BeginInvoke("GetStepDisplayData", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.Design.Flow.Service.RuleStepDisplayData[] EndGetStepDisplayData(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.Design.Flow.Service.RuleStepDisplayData[] _result = ((TorveNor.Design.Flow.Service.RuleStepDisplayData[])(base.EndInvoke("GetStepDisplayData", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginAddStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string parentGroupId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = ruleSessionId;
                _args[2] = parentGroupId;
                System.IAsyncResult _result = base.BeginInvoke("AddStep", _args, callback, asyncState);
                return _result;
            }
            
            public void EndAddStep(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("AddStep", _args, result);
            }
            
            public System.IAsyncResult BeginAddTruthTableStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string[] parentGroupIds, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = ruleSessionId;
                _args[2] = parentGroupIds;
                System.IAsyncResult _result = base.BeginInvoke("AddTruthTableStep", _args, callback, asyncState);
                return _result;
            }
            
            public void EndAddTruthTableStep(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("AddTruthTableStep", _args, result);
            }
            
            public System.IAsyncResult BeginAddAnyGroupStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string parentGroupId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = ruleSessionId;
                _args[2] = parentGroupId;
                System.IAsyncResult _result = base.BeginInvoke("AddAnyGroupStep", _args, callback, asyncState);
                return _result;
            }
            
            public void EndAddAnyGroupStep(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("AddAnyGroupStep", _args, result);
            }
            
            public System.IAsyncResult BeginAddAllGroupStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string parentGroupId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = ruleSessionId;
                _args[2] = parentGroupId;
                System.IAsyncResult _result = base.BeginInvoke("AddAllGroupStep", _args, callback, asyncState);
                return _result;
            }
            
            public void EndAddAllGroupStep(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("AddAllGroupStep", _args, result);
            }
            
            public System.IAsyncResult BeginAddTruthTableRow(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string rootGroupId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = ruleSessionId;
                _args[2] = rootGroupId;
                System.IAsyncResult _result = base.BeginInvoke("AddTruthTableRow", _args, callback, asyncState);
                return _result;
            }
            
            public void EndAddTruthTableRow(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("AddTruthTableRow", _args, result);
            }
            
            public System.IAsyncResult BeginMoveTruthTableRowUp(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string rowId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = ruleSessionId;
                _args[2] = rowId;
                System.IAsyncResult _result = base.BeginInvoke("MoveTruthTableRowUp", _args, callback, asyncState);
                return _result;
            }
            
            public void EndMoveTruthTableRowUp(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("MoveTruthTableRowUp", _args, result);
            }
            
            public System.IAsyncResult BeginMoveTruthTableRowDown(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string rowId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = ruleSessionId;
                _args[2] = rowId;
                System.IAsyncResult _result = base.BeginInvoke("MoveTruthTableRowDown", _args, callback, asyncState);
                return _result;
            }
            
            public void EndMoveTruthTableRowDown(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("MoveTruthTableRowDown", _args, result);
            }
            
            public System.IAsyncResult BeginRemoveStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = ruleSessionId;
                _args[2] = ruleStepId;
                System.IAsyncResult _result = base.BeginInvoke("RemoveStep", _args, callback, asyncState);
                return _result;
            }
            
            public void EndRemoveStep(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("RemoveStep", _args, result);
            }
            
            public System.IAsyncResult BeginRemoveTruthTableColumn(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string[] ruleStepIds, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = ruleSessionId;
                _args[2] = ruleStepIds;
                System.IAsyncResult _result = base.BeginInvoke("RemoveTruthTableColumn", _args, callback, asyncState);
                return _result;
            }
            
            public void EndRemoveTruthTableColumn(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("RemoveTruthTableColumn", _args, result);
            }
            
            public System.IAsyncResult BeginSetTruthTableStepDisabled(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, bool isDisabled, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = ruleSessionId;
                _args[2] = ruleStepId;
                _args[3] = isDisabled;
                System.IAsyncResult _result = base.BeginInvoke("SetTruthTableStepDisabled", _args, callback, asyncState);
                return _result;
            }
            
            public void EndSetTruthTableStepDisabled(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SetTruthTableStepDisabled", _args, result);
            }
            
            public System.IAsyncResult BeginAddTrueAction(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string parentGroupId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = ruleSessionId;
                _args[2] = parentGroupId;
                System.IAsyncResult _result = base.BeginInvoke("AddTrueAction", _args, callback, asyncState);
                return _result;
            }
            
            public void EndAddTrueAction(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("AddTrueAction", _args, result);
            }
            
            public System.IAsyncResult BeginAddFalseAction(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string parentGroupId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = ruleSessionId;
                _args[2] = parentGroupId;
                System.IAsyncResult _result = base.BeginInvoke("AddFalseAction", _args, callback, asyncState);
                return _result;
            }
            
            public void EndAddFalseAction(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("AddFalseAction", _args, result);
            }
            
            public System.IAsyncResult BeginSetActionFlow(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string actionId, string flowId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = ruleSessionId;
                _args[2] = actionId;
                _args[3] = flowId;
                System.IAsyncResult _result = base.BeginInvoke("SetActionFlow", _args, callback, asyncState);
                return _result;
            }
            
            public void EndSetActionFlow(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SetActionFlow", _args, result);
            }
            
            public System.IAsyncResult BeginRemoveAction(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string actionId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = ruleSessionId;
                _args[2] = actionId;
                System.IAsyncResult _result = base.BeginInvoke("RemoveAction", _args, callback, asyncState);
                return _result;
            }
            
            public void EndRemoveAction(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("RemoveAction", _args, result);
            }
            
            public System.IAsyncResult BeginGetEditContextForAction(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string actionId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = ruleSessionId;
                _args[2] = actionId;
                System.IAsyncResult _result = base.BeginInvoke("GetEditContextForAction", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetEditContextForAction(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetEditContextForAction", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetEditContextForRule(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = ruleSessionId;
                System.IAsyncResult _result = base.BeginInvoke("GetEditContextForRule", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetEditContextForRule(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetEditContextForRule", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetEditContextForStartEmptyRule(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = ruleSessionId;
                System.IAsyncResult _result = base.BeginInvoke("GetEditContextForStartEmptyRule", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetEditContextForStartEmptyRule(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetEditContextForStartEmptyRule", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetEditContextForRuleOutputs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = ruleSessionId;
                System.IAsyncResult _result = base.BeginInvoke("GetEditContextForRuleOutputs", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetEditContextForRuleOutputs(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetEditContextForRuleOutputs", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetEditContextForSpecificOutcomeType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, TorveNor.Design.Flow.Service.RuleOutcomeDataContextType type, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = ruleSessionId;
                _args[2] = type;
                System.IAsyncResult _result = base.BeginInvoke("GetEditContextForSpecificOutcomeType", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetEditContextForSpecificOutcomeType(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetEditContextForSpecificOutcomeType", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetEditContextForStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = ruleSessionId;
                _args[2] = ruleStepId;
                System.IAsyncResult _result = base.BeginInvoke("GetEditContextForStep", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetEditContextForStep(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetEditContextForStep", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetInputMappingContextForStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = ruleSessionId;
                _args[2] = ruleStepId;
                System.IAsyncResult _result = base.BeginInvoke("GetInputMappingContextForStep", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetInputMappingContextForStep(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetInputMappingContextForStep", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetEditContextForTruthTableRowResult(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = ruleSessionId;
                _args[2] = ruleStepId;
                System.IAsyncResult _result = base.BeginInvoke("GetEditContextForTruthTableRowResult", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetEditContextForTruthTableRowResult(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetEditContextForTruthTableRowResult", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetEditContextForTruthTableSpecifiedResult(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, string resultName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = ruleSessionId;
                _args[2] = ruleStepId;
                _args[3] = resultName;
                System.IAsyncResult _result = base.BeginInvoke("GetEditContextForTruthTableSpecifiedResult", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetEditContextForTruthTableSpecifiedResult(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetEditContextForTruthTableSpecifiedResult", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAnchorMappingContextForStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = ruleSessionId;
                _args[2] = ruleStepId;
                System.IAsyncResult _result = base.BeginInvoke("GetAnchorMappingContextForStep", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetAnchorMappingContextForStep(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetAnchorMappingContextForStep", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetEditContextForTruthTableRow(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, bool startWithMappings, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = ruleSessionId;
                _args[2] = ruleStepId;
                _args[3] = startWithMappings;
                System.IAsyncResult _result = base.BeginInvoke("GetEditContextForTruthTableRow", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetEditContextForTruthTableRow(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetEditContextForTruthTableRow", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetValidationIssues(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = ruleSessionId;
                System.IAsyncResult _result = base.BeginInvoke("GetValidationIssues", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.ValidationIssue[] EndGetValidationIssues(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ValidationIssue[] _result = ((TorveNor.ValidationIssue[])(base.EndInvoke("GetValidationIssues", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetValidationIssuesForStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = ruleSessionId;
                _args[2] = ruleStepId;
                System.IAsyncResult _result = base.BeginInvoke("GetValidationIssuesForStep", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.ValidationIssue[] EndGetValidationIssuesForStep(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ValidationIssue[] _result = ((TorveNor.ValidationIssue[])(base.EndInvoke("GetValidationIssuesForStep", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetToolboxCategories(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, string[] nodes, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = ruleSessionId;
                _args[2] = ruleStepId;
                _args[3] = nodes;
                System.IAsyncResult _result = base.BeginInvoke("GetToolboxCategories", _args, callback, asyncState);
                return _result;
            }
            
            public string[] EndGetToolboxCategories(System.IAsyncResult result) {
                object[] _args = new object[0];
                string[] _result = ((string[])(base.EndInvoke("GetToolboxCategories", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetToolboxStepsInformation(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, string[] nodes, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = ruleSessionId;
                _args[2] = ruleStepId;
                _args[3] = nodes;
                System.IAsyncResult _result = base.BeginInvoke("GetToolboxStepsInformation", _args, callback, asyncState);
                return _result;
            }
            
            public FlowStepToolboxInformation[] EndGetToolboxStepsInformation(System.IAsyncResult result) {
                object[] _args = new object[0];
                FlowStepToolboxInformation[] _result = ((FlowStepToolboxInformation[])(base.EndInvoke("GetToolboxStepsInformation", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetFlatToolboxStepsInformation(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = ruleSessionId;
                _args[2] = ruleStepId;
                System.IAsyncResult _result = base.BeginInvoke("GetFlatToolboxStepsInformation", _args, callback, asyncState);
                return _result;
            }
            
            public FlowStepToolboxInformation[] EndGetFlatToolboxStepsInformation(System.IAsyncResult result) {
                object[] _args = new object[0];
                FlowStepToolboxInformation[] _result = ((FlowStepToolboxInformation[])(base.EndInvoke("GetFlatToolboxStepsInformation", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSearchToolboxStepsInformation(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string ruleSessionId, string ruleStepId, string searchString, int maxRecords, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = context;
                _args[1] = ruleSessionId;
                _args[2] = ruleStepId;
                _args[3] = searchString;
                _args[4] = maxRecords;
                System.IAsyncResult _result = base.BeginInvoke("SearchToolboxStepsInformation", _args, callback, asyncState);
                return _result;
            }
            
            public FlowStepToolboxInformation[] EndSearchToolboxStepsInformation(System.IAsyncResult result) {
                object[] _args = new object[0];
                FlowStepToolboxInformation[] _result = ((FlowStepToolboxInformation[])(base.EndInvoke("SearchToolboxStepsInformation", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginCanPasteRuleStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string clientId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = clientId;
                System.IAsyncResult _result = base.BeginInvoke("CanPasteRuleStep", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndCanPasteRuleStep(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("CanPasteRuleStep", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginCopyRuleStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string clientId, string ruleSessionId, string ruleStepId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = clientId;
                _args[2] = ruleSessionId;
                _args[3] = ruleStepId;
                System.IAsyncResult _result = base.BeginInvoke("CopyRuleStep", _args, callback, asyncState);
                return _result;
            }
            
            public void EndCopyRuleStep(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("CopyRuleStep", _args, result);
            }
            
            public System.IAsyncResult BeginPasteRuleStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string clientId, string ruleSessionId, string parentRuleStepId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = clientId;
                _args[2] = ruleSessionId;
                _args[3] = parentRuleStepId;
                System.IAsyncResult _result = base.BeginInvoke("PasteRuleStep", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndPasteRuleStep(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("PasteRuleStep", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetRuleStepEditors(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = ruleSessionId;
                _args[2] = ruleStepId;
                System.IAsyncResult _result = base.BeginInvoke("GetRuleStepEditors", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.Design.Properties.ObjectEditorInformation EndGetRuleStepEditors(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.Design.Properties.ObjectEditorInformation _result = ((TorveNor.Design.Properties.ObjectEditorInformation)(base.EndInvoke("GetRuleStepEditors", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFindDuplicatesRules(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = ruleSessionId;
                _args[2] = ruleId;
                System.IAsyncResult _result = base.BeginInvoke("FindDuplicatesRules", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.Design.Flow.Service.Edit.SimilarRule[] EndFindDuplicatesRules(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.Design.Flow.Service.Edit.SimilarRule[] _result = ((TorveNor.Design.Flow.Service.Edit.SimilarRule[])(base.EndInvoke("FindDuplicatesRules", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSetRuleStepNotState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleId, bool evaluateWithNot, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = ruleSessionId;
                _args[2] = ruleId;
                _args[3] = evaluateWithNot;
                System.IAsyncResult _result = base.BeginInvoke("SetRuleStepNotState", _args, callback, asyncState);
                return _result;
            }
            
            public void EndSetRuleStepNotState(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SetRuleStepNotState", _args, result);
            }
            
            public System.IAsyncResult BeginSetTruthTableNotState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string[] columnSteps, bool evaluateWithNot, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = ruleSessionId;
                _args[2] = columnSteps;
                _args[3] = evaluateWithNot;
                System.IAsyncResult _result = base.BeginInvoke("SetTruthTableNotState", _args, callback, asyncState);
                return _result;
            }
            
            public void EndSetTruthTableNotState(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SetTruthTableNotState", _args, result);
            }
            
            public System.IAsyncResult BeginOpenAndGetStepDisplayData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = ruleId;
                System.IAsyncResult _result = base.BeginInvoke("OpenAndGetStepDisplayData", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.Design.Flow.Service.RuleStepDisplayData[] EndOpenAndGetStepDisplayData(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.Design.Flow.Service.RuleStepDisplayData[] _result = ((TorveNor.Design.Flow.Service.RuleStepDisplayData[])(base.EndInvoke("OpenAndGetStepDisplayData", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSetInterceptorRuleData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleId, AbstractInterceptorRuleHandler data, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = ruleId;
                _args[2] = data;
                System.IAsyncResult _result = base.BeginInvoke("SetInterceptorRuleData", _args, callback, asyncState);
                return _result;
            }
            
            public void EndSetInterceptorRuleData(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SetInterceptorRuleData", _args, result);
            }
            
            public System.IAsyncResult BeginHideValue(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, string path, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = interceptorContextId;
                _args[2] = path;
                System.IAsyncResult _result = base.BeginInvoke("HideValue", _args, callback, asyncState);
                return _result;
            }
            
            public void EndHideValue(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("HideValue", _args, result);
            }
            
            public System.IAsyncResult BeginUnHideValue(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, string path, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = interceptorContextId;
                _args[2] = path;
                System.IAsyncResult _result = base.BeginInvoke("UnHideValue", _args, callback, asyncState);
                return _result;
            }
            
            public void EndUnHideValue(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("UnHideValue", _args, result);
            }
            
            public System.IAsyncResult BeginGetRuleDescription(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = ruleId;
                System.IAsyncResult _result = base.BeginInvoke("GetRuleDescription", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetRuleDescription(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetRuleDescription", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetRuleStatistics(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = ruleId;
                System.IAsyncResult _result = base.BeginInvoke("GetRuleStatistics", _args, callback, asyncState);
                return _result;
            }
            
            public InterceptorRuleStatistic[] EndGetRuleStatistics(System.IAsyncResult result) {
                object[] _args = new object[0];
                InterceptorRuleStatistic[] _result = ((InterceptorRuleStatistic[])(base.EndInvoke("GetRuleStatistics", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginExitRule(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string flowTrackingId, string stepTrackingId, ChangeDataChangeInstruction[] instructions, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = flowTrackingId;
                _args[2] = stepTrackingId;
                _args[3] = instructions;
                System.IAsyncResult _result = base.BeginInvoke("ExitRule", _args, callback, asyncState);
                return _result;
            }
            
            public void EndExitRule(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("ExitRule", _args, result);
            }
            
            public System.IAsyncResult BeginSetChangeValuesForRule(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string flowTrackingId, string stepTrackingId, ChangeDataChangeInstruction[] instructions, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = flowTrackingId;
                _args[2] = stepTrackingId;
                _args[3] = instructions;
                System.IAsyncResult _result = base.BeginInvoke("SetChangeValuesForRule", _args, callback, asyncState);
                return _result;
            }
            
            public void EndSetChangeValuesForRule(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SetChangeValuesForRule", _args, result);
            }
            
            public System.IAsyncResult BeginGetContextProviderForInterception(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string flowTrackingId, string stepTrackingId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = flowTrackingId;
                _args[2] = stepTrackingId;
                System.IAsyncResult _result = base.BeginInvoke("GetContextProviderForInterception", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetContextProviderForInterception(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetContextProviderForInterception", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetInterceptorContext(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string flowTrackingId, string stepTrackingId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = flowTrackingId;
                _args[2] = stepTrackingId;
                System.IAsyncResult _result = base.BeginInvoke("GetInterceptorContext", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetInterceptorContext(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetInterceptorContext", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetInterceptorContextFromData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string historyDataId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = historyDataId;
                System.IAsyncResult _result = base.BeginInvoke("GetInterceptorContextFromData", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetInterceptorContextFromData(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetInterceptorContextFromData", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetInterceptorRootData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = interceptorContextId;
                System.IAsyncResult _result = base.BeginInvoke("GetInterceptorRootData", _args, callback, asyncState);
                return _result;
            }
            
            public InterceptorNodeInfo EndGetInterceptorRootData(System.IAsyncResult result) {
                object[] _args = new object[0];
                InterceptorNodeInfo _result = ((InterceptorNodeInfo)(base.EndInvoke("GetInterceptorRootData", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetInterceptorArrayData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, string arrayPropertyPath, int count, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = interceptorContextId;
                _args[2] = arrayPropertyPath;
                _args[3] = count;
                System.IAsyncResult _result = base.BeginInvoke("GetInterceptorArrayData", _args, callback, asyncState);
                return _result;
            }
            
            public InterceptorNodeInfo EndGetInterceptorArrayData(System.IAsyncResult result) {
                object[] _args = new object[0];
                InterceptorNodeInfo _result = ((InterceptorNodeInfo)(base.EndInvoke("GetInterceptorArrayData", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetInterceptorMappingContextId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = interceptorContextId;
                System.IAsyncResult _result = base.BeginInvoke("GetInterceptorMappingContextId", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetInterceptorMappingContextId(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetInterceptorMappingContextId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSelectInterceptorNodeForEditing(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, string path, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = interceptorContextId;
                _args[2] = path;
                System.IAsyncResult _result = base.BeginInvoke("SelectInterceptorNodeForEditing", _args, callback, asyncState);
                return _result;
            }
            
            public void EndSelectInterceptorNodeForEditing(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SelectInterceptorNodeForEditing", _args, result);
            }
            
            public System.IAsyncResult BeginRemoveInterceptorNodeFromEditing(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, string path, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = interceptorContextId;
                _args[2] = path;
                System.IAsyncResult _result = base.BeginInvoke("RemoveInterceptorNodeFromEditing", _args, callback, asyncState);
                return _result;
            }
            
            public void EndRemoveInterceptorNodeFromEditing(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("RemoveInterceptorNodeFromEditing", _args, result);
            }
            
            public System.IAsyncResult BeginGetInterceptorMappingData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, string path, string flowTrackingId, string flowStepTrackingId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = userContext;
                _args[1] = interceptorContextId;
                _args[2] = path;
                _args[3] = flowTrackingId;
                _args[4] = flowStepTrackingId;
                System.IAsyncResult _result = base.BeginInvoke("GetInterceptorMappingData", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.Design.Flow.Mapping.DataDescription[] EndGetInterceptorMappingData(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.Design.Flow.Mapping.DataDescription[] _result = ((TorveNor.Design.Flow.Mapping.DataDescription[])(base.EndInvoke("GetInterceptorMappingData", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginCreateInterceptorRule(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = interceptorContextId;
                System.IAsyncResult _result = base.BeginInvoke("CreateInterceptorRule", _args, callback, asyncState);
                return _result;
            }
            
            public string EndCreateInterceptorRule(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("CreateInterceptorRule", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginAddInterceptorDataToRule(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, string path, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = interceptorContextId;
                _args[2] = path;
                System.IAsyncResult _result = base.BeginInvoke("AddInterceptorDataToRule", _args, callback, asyncState);
                return _result;
            }
            
            public void EndAddInterceptorDataToRule(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("AddInterceptorDataToRule", _args, result);
            }
            
            public System.IAsyncResult BeginGetRightSideInterceptorContextId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = interceptorContextId;
                System.IAsyncResult _result = base.BeginInvoke("GetRightSideInterceptorContextId", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetRightSideInterceptorContextId(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetRightSideInterceptorContextId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginAddArrayItem(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, string arrayPropertyPath, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = interceptorContextId;
                _args[2] = arrayPropertyPath;
                System.IAsyncResult _result = base.BeginInvoke("AddArrayItem", _args, callback, asyncState);
                return _result;
            }
            
            public int EndAddArrayItem(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("AddArrayItem", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginRemoveArrayItem(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, string arrayItemPath, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = interceptorContextId;
                _args[2] = arrayItemPath;
                System.IAsyncResult _result = base.BeginInvoke("RemoveArrayItem", _args, callback, asyncState);
                return _result;
            }
            
            public int EndRemoveArrayItem(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("RemoveArrayItem", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginEnsureRuleExists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = interceptorContextId;
                System.IAsyncResult _result = base.BeginInvoke("EnsureRuleExists", _args, callback, asyncState);
                return _result;
            }
            
            public string EndEnsureRuleExists(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("EnsureRuleExists", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginCreateInterceptorRuleFlow(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = interceptorContextId;
                System.IAsyncResult _result = base.BeginInvoke("CreateInterceptorRuleFlow", _args, callback, asyncState);
                return _result;
            }
            
            public string EndCreateInterceptorRuleFlow(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("CreateInterceptorRuleFlow", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetDesignerHeaderContextId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleEditSessionId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = ruleEditSessionId;
                System.IAsyncResult _result = base.BeginInvoke("GetDesignerHeaderContextId", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetDesignerHeaderContextId(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetDesignerHeaderContextId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveDesignerHeaderContext(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleEditSessionId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = ruleEditSessionId;
                System.IAsyncResult _result = base.BeginInvoke("SaveDesignerHeaderContext", _args, callback, asyncState);
                return _result;
            }
            
            public void EndSaveDesignerHeaderContext(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SaveDesignerHeaderContext", _args, result);
            }
            
            public System.IAsyncResult BeginCloseInterceptorContextFromData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, bool saveRule, bool runRule, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = interceptorContextId;
                _args[2] = saveRule;
                _args[3] = runRule;
                System.IAsyncResult _result = base.BeginInvoke("CloseInterceptorContextFromData", _args, callback, asyncState);
                return _result;
            }
            
            public void EndCloseInterceptorContextFromData(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("CloseInterceptorContextFromData", _args, result);
            }
        }
    }
}
