namespace Decisions.DesignerRepository.Client.Service {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class DesignerRepositoryClientServiceWCFClient : System.ServiceModel.ClientBase<IDesignerRepositoryClientService>, IDesignerRepositoryClientService {
        
        private BeginOperationDelegate onBeginOpenDelegate;
        
        private EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private BeginOperationDelegate onBeginCloseDelegate;
        
        private EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;

        /// <summary>
        /// Gets or sets the cookies associated with the last HTTP response (to a request made by the current service client channel) and which are valid for resending with a subsequent request on the current service client channel.
        /// </summary>
        /// <remarks>
        /// The channel manages the accumulation of cookies it receives. To take advantage of this behavior, you should use the same channel instance for all subsequent requests to the same service operation. The alternative is to manage the cookies using this property.
        /// </remarks>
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCookieConta" +
                            "inerBindingElement.");
                }
            }
        }
        
        /// <summary>
        /// Occurs when the asynchronous open operation completes
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;

        /// <summary>
        /// Occurs when the asynchronous close operation completes
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;

        /// <summary>
        /// Initializes a new instance of the <see cref="DesignerRepositoryClientServiceWCFClient"/> class.
        /// </summary>
        public DesignerRepositoryClientServiceWCFClient() {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DesignerRepositoryClientServiceWCFClient"/> class.
        /// </summary>
        /// <param name="endpointConfigurationName">The name of the configuration section</param>
        public DesignerRepositoryClientServiceWCFClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DesignerRepositoryClientServiceWCFClient"/> class.
        /// </summary>
        /// <param name="endpointConfigurationName">The name of the configuration section</param>
        /// <param name="remoteAddress">The endpoint address</param>
        public DesignerRepositoryClientServiceWCFClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DesignerRepositoryClientServiceWCFClient"/> class.
        /// </summary>
        /// <param name="endpointConfigurationName">The name of the configuration section</param>
        /// <param name="remoteAddress">The endpoint address</param>
        public DesignerRepositoryClientServiceWCFClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DesignerRepositoryClientServiceWCFClient"/> class.
        /// </summary>
        /// <param name="binding">The binding</param>
        /// <param name="remoteAddress">The endpoint address</param>
        public DesignerRepositoryClientServiceWCFClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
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
        
        /// <summary>
        /// Begins an asynchronous operation to open the CommunicationObject
        /// </summary>
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        /// <summary>
        /// Begins an asynchronous operation to open the CommunicationObject
        /// </summary>
        /// <param name="userState">The state information that is passed to the method</param>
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
        
        /// <summary>
        /// Begins an asynchronous operation to close the CommunicationObject
        /// </summary>
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        /// <summary>
        /// Begins an asynchronous operation to close the CommunicationObject
        /// </summary>
        /// <param name="userState">The state information that is passed to the method</param>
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
        
        protected override IDesignerRepositoryClientService CreateChannel() {
            return new DesignerRepositoryClientServiceClientChannel(this);
        }
        
        public virtual string[] GetModules(TorveNor.ServiceLayer.Utilities.AbstractUserContext context) {
            System.IAsyncResult _result = ((IDesignerRepositoryClientService)(this)).BeginGetModules(context, null, null);
            return ((IDesignerRepositoryClientService)(this)).EndGetModules(_result);
        }
        
        public virtual string[] GetBranches(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string moduleName) {
            System.IAsyncResult _result = ((IDesignerRepositoryClientService)(this)).BeginGetBranches(context, moduleName, null, null);
            return ((IDesignerRepositoryClientService)(this)).EndGetBranches(_result);
        }
        
        public virtual bool IsEntityFromModule(string entityId, string moduleName) {
            System.IAsyncResult _result = ((IDesignerRepositoryClientService)(this)).BeginIsEntityFromModule(entityId, moduleName, null, null);
            return ((IDesignerRepositoryClientService)(this)).EndIsEntityFromModule(_result);
        }
        
        public virtual bool IsModuleCheckout(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string moduleName) {
            System.IAsyncResult _result = ((IDesignerRepositoryClientService)(this)).BeginIsModuleCheckout(context, moduleName, null, null);
            return ((IDesignerRepositoryClientService)(this)).EndIsModuleCheckout(_result);
        }
        
        public virtual string GetBranchForModule(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string moduleName) {
            System.IAsyncResult _result = ((IDesignerRepositoryClientService)(this)).BeginGetBranchForModule(context, moduleName, null, null);
            return ((IDesignerRepositoryClientService)(this)).EndGetBranchForModule(_result);
        }
        
        public virtual bool ModuleExistsOnServer(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string moduleName) {
            System.IAsyncResult _result = ((IDesignerRepositoryClientService)(this)).BeginModuleExistsOnServer(context, moduleName, null, null);
            return ((IDesignerRepositoryClientService)(this)).EndModuleExistsOnServer(_result);
        }
        
        public virtual ModuleInfoFile[] GetInfoFiles(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleName, string branchName) {
            System.IAsyncResult _result = ((IDesignerRepositoryClientService)(this)).BeginGetInfoFiles(userContext, moduleName, branchName, null, null);
            return ((IDesignerRepositoryClientService)(this)).EndGetInfoFiles(_result);
        }
        
        public virtual ModuleInfoFile[] GetInfoFilesByDate(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleName, string branchName, System.DateTime date) {
            System.IAsyncResult _result = ((IDesignerRepositoryClientService)(this)).BeginGetInfoFilesByDate(userContext, moduleName, branchName, date, null, null);
            return ((IDesignerRepositoryClientService)(this)).EndGetInfoFilesByDate(_result);
        }
        
        public virtual ModuleInfoFile[] GetInfoFilesByRevision(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleName, string branchName, string revision) {
            System.IAsyncResult _result = ((IDesignerRepositoryClientService)(this)).BeginGetInfoFilesByRevision(userContext, moduleName, branchName, revision, null, null);
            return ((IDesignerRepositoryClientService)(this)).EndGetInfoFilesByRevision(_result);
        }
        
        public virtual CheckoutResources GetCheckoutResources(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleName, ModuleInfoFile[] repositoryResources) {
            System.IAsyncResult _result = ((IDesignerRepositoryClientService)(this)).BeginGetCheckoutResources(userContext, moduleName, repositoryResources, null, null);
            return ((IDesignerRepositoryClientService)(this)).EndGetCheckoutResources(_result);
        }
        
        public virtual string StartCheckout(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string moduleName, string branchName, string revisionId, AbstractRepositoryProxyAccessInfo accessInfo) {
            System.IAsyncResult _result = ((IDesignerRepositoryClientService)(this)).BeginStartCheckout(context, moduleName, branchName, revisionId, accessInfo, null, null);
            return ((IDesignerRepositoryClientService)(this)).EndStartCheckout(_result);
        }
        
        public virtual string StartCheckoutofDate(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string moduleName, string branchName, System.DateTime date) {
            System.IAsyncResult _result = ((IDesignerRepositoryClientService)(this)).BeginStartCheckoutofDate(context, moduleName, branchName, date, null, null);
            return ((IDesignerRepositoryClientService)(this)).EndStartCheckoutofDate(_result);
        }
        
        public virtual void CommitCheckout(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string checkoutId, AbstractRepositoryProxyAccessInfo accessInfo) {
            System.IAsyncResult _result = ((IDesignerRepositoryClientService)(this)).BeginCommitCheckout(context, checkoutId, accessInfo, null, null);
            ((IDesignerRepositoryClientService)(this)).EndCommitCheckout(_result);
        }
        
        public virtual void CancelCheckout(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string checkoutId, string errorMessage, AbstractRepositoryProxyAccessInfo accessInfo) {
            System.IAsyncResult _result = ((IDesignerRepositoryClientService)(this)).BeginCancelCheckout(context, checkoutId, errorMessage, accessInfo, null, null);
            ((IDesignerRepositoryClientService)(this)).EndCancelCheckout(_result);
        }
        
        public virtual string StartImportResources(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleName, string branchName, string destinationFolderId, CheckoutResources resources, AbstractRepositoryProxyAccessInfo accessInfo) {
            System.IAsyncResult _result = ((IDesignerRepositoryClientService)(this)).BeginStartImportResources(userContext, moduleName, branchName, destinationFolderId, resources, accessInfo, null, null);
            return ((IDesignerRepositoryClientService)(this)).EndStartImportResources(_result);
        }
        
        public virtual bool IsCheckoutCompleted(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string importSessionId) {
            System.IAsyncResult _result = ((IDesignerRepositoryClientService)(this)).BeginIsCheckoutCompleted(userContext, importSessionId, null, null);
            return ((IDesignerRepositoryClientService)(this)).EndIsCheckoutCompleted(_result);
        }
        
        public virtual CheckoutRepositoryResourcesStats GetCheckoutRepositoryResourcesStats(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string importSessionId) {
            System.IAsyncResult _result = ((IDesignerRepositoryClientService)(this)).BeginGetCheckoutRepositoryResourcesStats(userContext, importSessionId, null, null);
            return ((IDesignerRepositoryClientService)(this)).EndGetCheckoutRepositoryResourcesStats(_result);
        }
        
        public virtual void RetryCheckoutResources(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string importSessionId, string moduleName, string branchName, AbstractRepositoryProxyAccessInfo accessInfo) {
            System.IAsyncResult _result = ((IDesignerRepositoryClientService)(this)).BeginRetryCheckoutResources(userContext, importSessionId, moduleName, branchName, accessInfo, null, null);
            ((IDesignerRepositoryClientService)(this)).EndRetryCheckoutResources(_result);
        }
        
        public virtual void AddMergedIssues(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string importSessionId, CheckoutResources resources) {
            System.IAsyncResult _result = ((IDesignerRepositoryClientService)(this)).BeginAddMergedIssues(userContext, importSessionId, resources, null, null);
            ((IDesignerRepositoryClientService)(this)).EndAddMergedIssues(_result);
        }
        
        public virtual void AddRemovedIssues(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string importSessionId, CheckoutResources resources) {
            System.IAsyncResult _result = ((IDesignerRepositoryClientService)(this)).BeginAddRemovedIssues(userContext, importSessionId, resources, null, null);
            ((IDesignerRepositoryClientService)(this)).EndAddRemovedIssues(_result);
        }
        
        public virtual TorveNor.ServiceLayer.Services.ImportExport.ImportResult FinishImportResources(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string importSessionId, string moduleName, string branchName, string destinationFolderId, CheckoutResources resources) {
            System.IAsyncResult _result = ((IDesignerRepositoryClientService)(this)).BeginFinishImportResources(userContext, importSessionId, moduleName, branchName, destinationFolderId, resources, null, null);
            return ((IDesignerRepositoryClientService)(this)).EndFinishImportResources(_result);
        }
        
        public virtual TorveNor.ServiceLayer.Services.ImportExport.ImportResult ForceCheckout(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleName, string branchName, string destinationFolderId, string revision) {
            System.IAsyncResult _result = ((IDesignerRepositoryClientService)(this)).BeginForceCheckout(userContext, moduleName, branchName, destinationFolderId, revision, null, null);
            return ((IDesignerRepositoryClientService)(this)).EndForceCheckout(_result);
        }
        
        public virtual TorveNor.ServiceLayer.Services.ImportExport.ExportModuleData[] GetModuleDataForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleName, string folderId, bool includeSubFolders, bool excludeHistoryFolders, bool excludeHiddenItems) {
            System.IAsyncResult _result = ((IDesignerRepositoryClientService)(this)).BeginGetModuleDataForFolder(userContext, moduleName, folderId, includeSubFolders, excludeHistoryFolders, excludeHiddenItems, null, null);
            return ((IDesignerRepositoryClientService)(this)).EndGetModuleDataForFolder(_result);
        }
        
        public virtual ResourceCheckinInfo[] GetCheckinInfos(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleName, string branchName) {
            System.IAsyncResult _result = ((IDesignerRepositoryClientService)(this)).BeginGetCheckinInfos(userContext, moduleName, branchName, null, null);
            return ((IDesignerRepositoryClientService)(this)).EndGetCheckinInfos(_result);
        }
        
        public virtual ResourceCheckinInfo[] GetRecentChanges(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult _result = ((IDesignerRepositoryClientService)(this)).BeginGetRecentChanges(userContext, null, null);
            return ((IDesignerRepositoryClientService)(this)).EndGetRecentChanges(_result);
        }
        
        public virtual CheckinResult Checkin(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleName, string branchName, ResourceCheckinInfo[] infos, string notes) {
            System.IAsyncResult _result = ((IDesignerRepositoryClientService)(this)).BeginCheckin(userContext, moduleName, branchName, infos, notes, null, null);
            return ((IDesignerRepositoryClientService)(this)).EndCheckin(_result);
        }
        
        public virtual TorveNor.ServiceLayer.Services.ImportExport.ExportModuleData[] GetMissingParents(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, ResourceCheckinInfo[] infos) {
            System.IAsyncResult _result = ((IDesignerRepositoryClientService)(this)).BeginGetMissingParents(userContext, infos, null, null);
            return ((IDesignerRepositoryClientService)(this)).EndGetMissingParents(_result);
        }
        
        public virtual ResourceCheckinInfo[] AddExtraResourceToModule(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.ImportExport.ExportModuleData[] data, string moduleName, string branchName) {
            System.IAsyncResult _result = ((IDesignerRepositoryClientService)(this)).BeginAddExtraResourceToModule(userContext, data, moduleName, branchName, null, null);
            return ((IDesignerRepositoryClientService)(this)).EndAddExtraResourceToModule(_result);
        }
        
        public virtual ResourceCheckinInfo[] GetResourcesToRevert(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleName, string branchName) {
            System.IAsyncResult _result = ((IDesignerRepositoryClientService)(this)).BeginGetResourcesToRevert(userContext, moduleName, branchName, null, null);
            return ((IDesignerRepositoryClientService)(this)).EndGetResourcesToRevert(_result);
        }
        
        public virtual TorveNor.ServiceLayer.Services.ImportExport.ImportResult Revert(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleName, string branchName, string destinationFolderId, ModuleInfoFile[] resources) {
            System.IAsyncResult _result = ((IDesignerRepositoryClientService)(this)).BeginRevert(userContext, moduleName, branchName, destinationFolderId, resources, null, null);
            return ((IDesignerRepositoryClientService)(this)).EndRevert(_result);
        }
        
        public virtual ModuleCheckinInfo[] GetChekinLogs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleName, string branchName, int count) {
            System.IAsyncResult _result = ((IDesignerRepositoryClientService)(this)).BeginGetChekinLogs(userContext, moduleName, branchName, count, null, null);
            return ((IDesignerRepositoryClientService)(this)).EndGetChekinLogs(_result);
        }
        
        public virtual void CalculateDifferences(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleName) {
            System.IAsyncResult _result = ((IDesignerRepositoryClientService)(this)).BeginCalculateDifferences(userContext, moduleName, null, null);
            ((IDesignerRepositoryClientService)(this)).EndCalculateDifferences(_result);
        }
        
        public virtual DiffModuleClientInfo GetLastModuleDifferences(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult _result = ((IDesignerRepositoryClientService)(this)).BeginGetLastModuleDifferences(userContext, null, null);
            return ((IDesignerRepositoryClientService)(this)).EndGetLastModuleDifferences(_result);
        }
        
        public virtual bool IsRepositoryServerConfigured(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult _result = ((IDesignerRepositoryClientService)(this)).BeginIsRepositoryServerConfigured(userContext, null, null);
            return ((IDesignerRepositoryClientService)(this)).EndIsRepositoryServerConfigured(_result);
        }
        
        public virtual bool IsRepositoryServerAccessible(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult _result = ((IDesignerRepositoryClientService)(this)).BeginIsRepositoryServerAccessible(userContext, null, null);
            return ((IDesignerRepositoryClientService)(this)).EndIsRepositoryServerAccessible(_result);
        }
        
        public virtual bool UserHasValidCredentialsForRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult _result = ((IDesignerRepositoryClientService)(this)).BeginUserHasValidCredentialsForRepository(userContext, null, null);
            return ((IDesignerRepositoryClientService)(this)).EndUserHasValidCredentialsForRepository(_result);
        }
        
        public virtual void UpdateUserCredentials(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string email, string password, bool updateAccount) {
            System.IAsyncResult _result = ((IDesignerRepositoryClientService)(this)).BeginUpdateUserCredentials(userContext, email, password, updateAccount, null, null);
            ((IDesignerRepositoryClientService)(this)).EndUpdateUserCredentials(_result);
        }
        
        public virtual string GetRepositoryUser(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult _result = ((IDesignerRepositoryClientService)(this)).BeginGetRepositoryUser(userContext, null, null);
            return ((IDesignerRepositoryClientService)(this)).EndGetRepositoryUser(_result);
        }
        
        public virtual void ResetCachedCredentials(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult _result = ((IDesignerRepositoryClientService)(this)).BeginResetCachedCredentials(userContext, null, null);
            ((IDesignerRepositoryClientService)(this)).EndResetCachedCredentials(_result);
        }
        
        public virtual ResourceCheckinInfo[] GetServerRemovedResources(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, DecisionsServiceHost.ModuleResource[] removedClientResources) {
            System.IAsyncResult _result = ((IDesignerRepositoryClientService)(this)).BeginGetServerRemovedResources(userContext, removedClientResources, null, null);
            return ((IDesignerRepositoryClientService)(this)).EndGetServerRemovedResources(_result);
        }
        
        public virtual DecisionsServiceHost.ModuleResource[] GetClientRemovedResources(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string typeName) {
            System.IAsyncResult _result = ((IDesignerRepositoryClientService)(this)).BeginGetClientRemovedResources(userContext, entityId, typeName, null, null);
            return ((IDesignerRepositoryClientService)(this)).EndGetClientRemovedResources(_result);
        }
        
        public virtual void RemoveFromClient(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, DecisionsServiceHost.ModuleResource[] resources) {
            System.IAsyncResult _result = ((IDesignerRepositoryClientService)(this)).BeginRemoveFromClient(userContext, resources, null, null);
            ((IDesignerRepositoryClientService)(this)).EndRemoveFromClient(_result);
        }
        
        public virtual void RemoveModule(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleClientInfoId) {
            System.IAsyncResult _result = ((IDesignerRepositoryClientService)(this)).BeginRemoveModule(userContext, moduleClientInfoId, null, null);
            ((IDesignerRepositoryClientService)(this)).EndRemoveModule(_result);
        }
        
        System.IAsyncResult IDesignerRepositoryClientService.BeginGetModules(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetModules(context, callback, asyncState);
        }
        
        string[] IDesignerRepositoryClientService.EndGetModules(System.IAsyncResult result) {
            return base.Channel.EndGetModules(result);
        }
        
        System.IAsyncResult IDesignerRepositoryClientService.BeginGetBranches(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string moduleName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetBranches(context, moduleName, callback, asyncState);
        }
        
        string[] IDesignerRepositoryClientService.EndGetBranches(System.IAsyncResult result) {
            return base.Channel.EndGetBranches(result);
        }
        
        System.IAsyncResult IDesignerRepositoryClientService.BeginIsEntityFromModule(string entityId, string moduleName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIsEntityFromModule(entityId, moduleName, callback, asyncState);
        }
        
        bool IDesignerRepositoryClientService.EndIsEntityFromModule(System.IAsyncResult result) {
            return base.Channel.EndIsEntityFromModule(result);
        }
        
        System.IAsyncResult IDesignerRepositoryClientService.BeginIsModuleCheckout(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string moduleName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIsModuleCheckout(context, moduleName, callback, asyncState);
        }
        
        bool IDesignerRepositoryClientService.EndIsModuleCheckout(System.IAsyncResult result) {
            return base.Channel.EndIsModuleCheckout(result);
        }
        
        System.IAsyncResult IDesignerRepositoryClientService.BeginGetBranchForModule(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string moduleName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetBranchForModule(context, moduleName, callback, asyncState);
        }
        
        string IDesignerRepositoryClientService.EndGetBranchForModule(System.IAsyncResult result) {
            return base.Channel.EndGetBranchForModule(result);
        }
        
        System.IAsyncResult IDesignerRepositoryClientService.BeginModuleExistsOnServer(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string moduleName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginModuleExistsOnServer(context, moduleName, callback, asyncState);
        }
        
        bool IDesignerRepositoryClientService.EndModuleExistsOnServer(System.IAsyncResult result) {
            return base.Channel.EndModuleExistsOnServer(result);
        }
        
        System.IAsyncResult IDesignerRepositoryClientService.BeginGetInfoFiles(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleName, string branchName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInfoFiles(userContext, moduleName, branchName, callback, asyncState);
        }
        
        ModuleInfoFile[] IDesignerRepositoryClientService.EndGetInfoFiles(System.IAsyncResult result) {
            return base.Channel.EndGetInfoFiles(result);
        }
        
        System.IAsyncResult IDesignerRepositoryClientService.BeginGetInfoFilesByDate(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleName, string branchName, System.DateTime date, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInfoFilesByDate(userContext, moduleName, branchName, date, callback, asyncState);
        }
        
        ModuleInfoFile[] IDesignerRepositoryClientService.EndGetInfoFilesByDate(System.IAsyncResult result) {
            return base.Channel.EndGetInfoFilesByDate(result);
        }
        
        System.IAsyncResult IDesignerRepositoryClientService.BeginGetInfoFilesByRevision(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleName, string branchName, string revision, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInfoFilesByRevision(userContext, moduleName, branchName, revision, callback, asyncState);
        }
        
        ModuleInfoFile[] IDesignerRepositoryClientService.EndGetInfoFilesByRevision(System.IAsyncResult result) {
            return base.Channel.EndGetInfoFilesByRevision(result);
        }
        
        System.IAsyncResult IDesignerRepositoryClientService.BeginGetCheckoutResources(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleName, ModuleInfoFile[] repositoryResources, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCheckoutResources(userContext, moduleName, repositoryResources, callback, asyncState);
        }
        
        CheckoutResources IDesignerRepositoryClientService.EndGetCheckoutResources(System.IAsyncResult result) {
            return base.Channel.EndGetCheckoutResources(result);
        }
        
        System.IAsyncResult IDesignerRepositoryClientService.BeginStartCheckout(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string moduleName, string branchName, string revisionId, AbstractRepositoryProxyAccessInfo accessInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginStartCheckout(context, moduleName, branchName, revisionId, accessInfo, callback, asyncState);
        }
        
        string IDesignerRepositoryClientService.EndStartCheckout(System.IAsyncResult result) {
            return base.Channel.EndStartCheckout(result);
        }
        
        System.IAsyncResult IDesignerRepositoryClientService.BeginStartCheckoutofDate(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string moduleName, string branchName, System.DateTime date, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginStartCheckoutofDate(context, moduleName, branchName, date, callback, asyncState);
        }
        
        string IDesignerRepositoryClientService.EndStartCheckoutofDate(System.IAsyncResult result) {
            return base.Channel.EndStartCheckoutofDate(result);
        }
        
        System.IAsyncResult IDesignerRepositoryClientService.BeginCommitCheckout(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string checkoutId, AbstractRepositoryProxyAccessInfo accessInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCommitCheckout(context, checkoutId, accessInfo, callback, asyncState);
        }
        
        void IDesignerRepositoryClientService.EndCommitCheckout(System.IAsyncResult result) {
            base.Channel.EndCommitCheckout(result);
        }
        
        System.IAsyncResult IDesignerRepositoryClientService.BeginCancelCheckout(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string checkoutId, string errorMessage, AbstractRepositoryProxyAccessInfo accessInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCancelCheckout(context, checkoutId, errorMessage, accessInfo, callback, asyncState);
        }
        
        void IDesignerRepositoryClientService.EndCancelCheckout(System.IAsyncResult result) {
            base.Channel.EndCancelCheckout(result);
        }
        
        System.IAsyncResult IDesignerRepositoryClientService.BeginStartImportResources(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleName, string branchName, string destinationFolderId, CheckoutResources resources, AbstractRepositoryProxyAccessInfo accessInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginStartImportResources(userContext, moduleName, branchName, destinationFolderId, resources, accessInfo, callback, asyncState);
        }
        
        string IDesignerRepositoryClientService.EndStartImportResources(System.IAsyncResult result) {
            return base.Channel.EndStartImportResources(result);
        }
        
        System.IAsyncResult IDesignerRepositoryClientService.BeginIsCheckoutCompleted(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string importSessionId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIsCheckoutCompleted(userContext, importSessionId, callback, asyncState);
        }
        
        bool IDesignerRepositoryClientService.EndIsCheckoutCompleted(System.IAsyncResult result) {
            return base.Channel.EndIsCheckoutCompleted(result);
        }
        
        System.IAsyncResult IDesignerRepositoryClientService.BeginGetCheckoutRepositoryResourcesStats(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string importSessionId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCheckoutRepositoryResourcesStats(userContext, importSessionId, callback, asyncState);
        }
        
        CheckoutRepositoryResourcesStats IDesignerRepositoryClientService.EndGetCheckoutRepositoryResourcesStats(System.IAsyncResult result) {
            return base.Channel.EndGetCheckoutRepositoryResourcesStats(result);
        }
        
        System.IAsyncResult IDesignerRepositoryClientService.BeginRetryCheckoutResources(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string importSessionId, string moduleName, string branchName, AbstractRepositoryProxyAccessInfo accessInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRetryCheckoutResources(userContext, importSessionId, moduleName, branchName, accessInfo, callback, asyncState);
        }
        
        void IDesignerRepositoryClientService.EndRetryCheckoutResources(System.IAsyncResult result) {
            base.Channel.EndRetryCheckoutResources(result);
        }
        
        System.IAsyncResult IDesignerRepositoryClientService.BeginAddMergedIssues(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string importSessionId, CheckoutResources resources, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddMergedIssues(userContext, importSessionId, resources, callback, asyncState);
        }
        
        void IDesignerRepositoryClientService.EndAddMergedIssues(System.IAsyncResult result) {
            base.Channel.EndAddMergedIssues(result);
        }
        
        System.IAsyncResult IDesignerRepositoryClientService.BeginAddRemovedIssues(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string importSessionId, CheckoutResources resources, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddRemovedIssues(userContext, importSessionId, resources, callback, asyncState);
        }
        
        void IDesignerRepositoryClientService.EndAddRemovedIssues(System.IAsyncResult result) {
            base.Channel.EndAddRemovedIssues(result);
        }
        
        System.IAsyncResult IDesignerRepositoryClientService.BeginFinishImportResources(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string importSessionId, string moduleName, string branchName, string destinationFolderId, CheckoutResources resources, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFinishImportResources(userContext, importSessionId, moduleName, branchName, destinationFolderId, resources, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.ImportExport.ImportResult IDesignerRepositoryClientService.EndFinishImportResources(System.IAsyncResult result) {
            return base.Channel.EndFinishImportResources(result);
        }
        
        System.IAsyncResult IDesignerRepositoryClientService.BeginForceCheckout(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleName, string branchName, string destinationFolderId, string revision, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginForceCheckout(userContext, moduleName, branchName, destinationFolderId, revision, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.ImportExport.ImportResult IDesignerRepositoryClientService.EndForceCheckout(System.IAsyncResult result) {
            return base.Channel.EndForceCheckout(result);
        }
        
        System.IAsyncResult IDesignerRepositoryClientService.BeginGetModuleDataForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleName, string folderId, bool includeSubFolders, bool excludeHistoryFolders, bool excludeHiddenItems, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetModuleDataForFolder(userContext, moduleName, folderId, includeSubFolders, excludeHistoryFolders, excludeHiddenItems, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.ImportExport.ExportModuleData[] IDesignerRepositoryClientService.EndGetModuleDataForFolder(System.IAsyncResult result) {
            return base.Channel.EndGetModuleDataForFolder(result);
        }
        
        System.IAsyncResult IDesignerRepositoryClientService.BeginGetCheckinInfos(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleName, string branchName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCheckinInfos(userContext, moduleName, branchName, callback, asyncState);
        }
        
        ResourceCheckinInfo[] IDesignerRepositoryClientService.EndGetCheckinInfos(System.IAsyncResult result) {
            return base.Channel.EndGetCheckinInfos(result);
        }
        
        System.IAsyncResult IDesignerRepositoryClientService.BeginGetRecentChanges(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRecentChanges(userContext, callback, asyncState);
        }
        
        ResourceCheckinInfo[] IDesignerRepositoryClientService.EndGetRecentChanges(System.IAsyncResult result) {
            return base.Channel.EndGetRecentChanges(result);
        }
        
        System.IAsyncResult IDesignerRepositoryClientService.BeginCheckin(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleName, string branchName, ResourceCheckinInfo[] infos, string notes, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCheckin(userContext, moduleName, branchName, infos, notes, callback, asyncState);
        }
        
        CheckinResult IDesignerRepositoryClientService.EndCheckin(System.IAsyncResult result) {
            return base.Channel.EndCheckin(result);
        }
        
        System.IAsyncResult IDesignerRepositoryClientService.BeginGetMissingParents(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, ResourceCheckinInfo[] infos, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMissingParents(userContext, infos, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.ImportExport.ExportModuleData[] IDesignerRepositoryClientService.EndGetMissingParents(System.IAsyncResult result) {
            return base.Channel.EndGetMissingParents(result);
        }
        
        System.IAsyncResult IDesignerRepositoryClientService.BeginAddExtraResourceToModule(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.ImportExport.ExportModuleData[] data, string moduleName, string branchName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddExtraResourceToModule(userContext, data, moduleName, branchName, callback, asyncState);
        }
        
        ResourceCheckinInfo[] IDesignerRepositoryClientService.EndAddExtraResourceToModule(System.IAsyncResult result) {
            return base.Channel.EndAddExtraResourceToModule(result);
        }
        
        System.IAsyncResult IDesignerRepositoryClientService.BeginGetResourcesToRevert(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleName, string branchName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetResourcesToRevert(userContext, moduleName, branchName, callback, asyncState);
        }
        
        ResourceCheckinInfo[] IDesignerRepositoryClientService.EndGetResourcesToRevert(System.IAsyncResult result) {
            return base.Channel.EndGetResourcesToRevert(result);
        }
        
        System.IAsyncResult IDesignerRepositoryClientService.BeginRevert(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleName, string branchName, string destinationFolderId, ModuleInfoFile[] resources, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRevert(userContext, moduleName, branchName, destinationFolderId, resources, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.ImportExport.ImportResult IDesignerRepositoryClientService.EndRevert(System.IAsyncResult result) {
            return base.Channel.EndRevert(result);
        }
        
        System.IAsyncResult IDesignerRepositoryClientService.BeginGetChekinLogs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleName, string branchName, int count, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetChekinLogs(userContext, moduleName, branchName, count, callback, asyncState);
        }
        
        ModuleCheckinInfo[] IDesignerRepositoryClientService.EndGetChekinLogs(System.IAsyncResult result) {
            return base.Channel.EndGetChekinLogs(result);
        }
        
        System.IAsyncResult IDesignerRepositoryClientService.BeginCalculateDifferences(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCalculateDifferences(userContext, moduleName, callback, asyncState);
        }
        
        void IDesignerRepositoryClientService.EndCalculateDifferences(System.IAsyncResult result) {
            base.Channel.EndCalculateDifferences(result);
        }
        
        System.IAsyncResult IDesignerRepositoryClientService.BeginGetLastModuleDifferences(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLastModuleDifferences(userContext, callback, asyncState);
        }
        
        DiffModuleClientInfo IDesignerRepositoryClientService.EndGetLastModuleDifferences(System.IAsyncResult result) {
            return base.Channel.EndGetLastModuleDifferences(result);
        }
        
        System.IAsyncResult IDesignerRepositoryClientService.BeginIsRepositoryServerConfigured(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIsRepositoryServerConfigured(userContext, callback, asyncState);
        }
        
        bool IDesignerRepositoryClientService.EndIsRepositoryServerConfigured(System.IAsyncResult result) {
            return base.Channel.EndIsRepositoryServerConfigured(result);
        }
        
        System.IAsyncResult IDesignerRepositoryClientService.BeginIsRepositoryServerAccessible(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIsRepositoryServerAccessible(userContext, callback, asyncState);
        }
        
        bool IDesignerRepositoryClientService.EndIsRepositoryServerAccessible(System.IAsyncResult result) {
            return base.Channel.EndIsRepositoryServerAccessible(result);
        }
        
        System.IAsyncResult IDesignerRepositoryClientService.BeginUserHasValidCredentialsForRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUserHasValidCredentialsForRepository(userContext, callback, asyncState);
        }
        
        bool IDesignerRepositoryClientService.EndUserHasValidCredentialsForRepository(System.IAsyncResult result) {
            return base.Channel.EndUserHasValidCredentialsForRepository(result);
        }
        
        System.IAsyncResult IDesignerRepositoryClientService.BeginUpdateUserCredentials(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string email, string password, bool updateAccount, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateUserCredentials(userContext, email, password, updateAccount, callback, asyncState);
        }
        
        void IDesignerRepositoryClientService.EndUpdateUserCredentials(System.IAsyncResult result) {
            base.Channel.EndUpdateUserCredentials(result);
        }
        
        System.IAsyncResult IDesignerRepositoryClientService.BeginGetRepositoryUser(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRepositoryUser(userContext, callback, asyncState);
        }
        
        string IDesignerRepositoryClientService.EndGetRepositoryUser(System.IAsyncResult result) {
            return base.Channel.EndGetRepositoryUser(result);
        }
        
        System.IAsyncResult IDesignerRepositoryClientService.BeginResetCachedCredentials(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginResetCachedCredentials(userContext, callback, asyncState);
        }
        
        void IDesignerRepositoryClientService.EndResetCachedCredentials(System.IAsyncResult result) {
            base.Channel.EndResetCachedCredentials(result);
        }
        
        System.IAsyncResult IDesignerRepositoryClientService.BeginGetServerRemovedResources(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, DecisionsServiceHost.ModuleResource[] removedClientResources, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetServerRemovedResources(userContext, removedClientResources, callback, asyncState);
        }
        
        ResourceCheckinInfo[] IDesignerRepositoryClientService.EndGetServerRemovedResources(System.IAsyncResult result) {
            return base.Channel.EndGetServerRemovedResources(result);
        }
        
        System.IAsyncResult IDesignerRepositoryClientService.BeginGetClientRemovedResources(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string typeName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetClientRemovedResources(userContext, entityId, typeName, callback, asyncState);
        }
        
        DecisionsServiceHost.ModuleResource[] IDesignerRepositoryClientService.EndGetClientRemovedResources(System.IAsyncResult result) {
            return base.Channel.EndGetClientRemovedResources(result);
        }
        
        System.IAsyncResult IDesignerRepositoryClientService.BeginRemoveFromClient(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, DecisionsServiceHost.ModuleResource[] resources, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRemoveFromClient(userContext, resources, callback, asyncState);
        }
        
        void IDesignerRepositoryClientService.EndRemoveFromClient(System.IAsyncResult result) {
            base.Channel.EndRemoveFromClient(result);
        }
        
        System.IAsyncResult IDesignerRepositoryClientService.BeginRemoveModule(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleClientInfoId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRemoveModule(userContext, moduleClientInfoId, callback, asyncState);
        }
        
        void IDesignerRepositoryClientService.EndRemoveModule(System.IAsyncResult result) {
            base.Channel.EndRemoveModule(result);
        }

        /// <summary>
        /// Encapsulates a communication channel factory client channel.
        /// </summary>
        private class DesignerRepositoryClientServiceClientChannel : System.ServiceModel.ClientBase<IDesignerRepositoryClientService>.ChannelBase<IDesignerRepositoryClientService>, IDesignerRepositoryClientService {
            public DesignerRepositoryClientServiceClientChannel(System.ServiceModel.ClientBase<IDesignerRepositoryClientService> client) : base(client) {
            }
            
            public System.IAsyncResult BeginGetModules(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = context;
                System.IAsyncResult _result = base.BeginInvoke("GetModules", _args, callback, asyncState);
                return _result;
            }
            
            public string[] EndGetModules(System.IAsyncResult result) {
                object[] _args = new object[0];
                string[] _result = ((string[])(base.EndInvoke("GetModules", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetBranches(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string moduleName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = context;
                _args[1] = moduleName;
                System.IAsyncResult _result = base.BeginInvoke("GetBranches", _args, callback, asyncState);
                return _result;
            }
            
            public string[] EndGetBranches(System.IAsyncResult result) {
                object[] _args = new object[0];
                string[] _result = ((string[])(base.EndInvoke("GetBranches", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginIsEntityFromModule(string entityId, string moduleName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = entityId;
                _args[1] = moduleName;
                System.IAsyncResult _result = base.BeginInvoke("IsEntityFromModule", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndIsEntityFromModule(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("IsEntityFromModule", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginIsModuleCheckout(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string moduleName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = context;
                _args[1] = moduleName;
                System.IAsyncResult _result = base.BeginInvoke("IsModuleCheckout", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndIsModuleCheckout(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("IsModuleCheckout", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetBranchForModule(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string moduleName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = context;
                _args[1] = moduleName;
                System.IAsyncResult _result = base.BeginInvoke("GetBranchForModule", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetBranchForModule(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetBranchForModule", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginModuleExistsOnServer(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string moduleName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = context;
                _args[1] = moduleName;
                System.IAsyncResult _result = base.BeginInvoke("ModuleExistsOnServer", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndModuleExistsOnServer(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("ModuleExistsOnServer", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetInfoFiles(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleName, string branchName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = moduleName;
                _args[2] = branchName;
                System.IAsyncResult _result = base.BeginInvoke("GetInfoFiles", _args, callback, asyncState);
                return _result;
            }
            
            public ModuleInfoFile[] EndGetInfoFiles(System.IAsyncResult result) {
                object[] _args = new object[0];
                ModuleInfoFile[] _result = ((ModuleInfoFile[])(base.EndInvoke("GetInfoFiles", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetInfoFilesByDate(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleName, string branchName, System.DateTime date, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = moduleName;
                _args[2] = branchName;
                _args[3] = date;
                System.IAsyncResult _result = base.BeginInvoke("GetInfoFilesByDate", _args, callback, asyncState);
                return _result;
            }
            
            public ModuleInfoFile[] EndGetInfoFilesByDate(System.IAsyncResult result) {
                object[] _args = new object[0];
                ModuleInfoFile[] _result = ((ModuleInfoFile[])(base.EndInvoke("GetInfoFilesByDate", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetInfoFilesByRevision(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleName, string branchName, string revision, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = moduleName;
                _args[2] = branchName;
                _args[3] = revision;
                System.IAsyncResult _result = base.BeginInvoke("GetInfoFilesByRevision", _args, callback, asyncState);
                return _result;
            }
            
            public ModuleInfoFile[] EndGetInfoFilesByRevision(System.IAsyncResult result) {
                object[] _args = new object[0];
                ModuleInfoFile[] _result = ((ModuleInfoFile[])(base.EndInvoke("GetInfoFilesByRevision", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetCheckoutResources(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleName, ModuleInfoFile[] repositoryResources, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = moduleName;
                _args[2] = repositoryResources;
                System.IAsyncResult _result = base.BeginInvoke("GetCheckoutResources", _args, callback, asyncState);
                return _result;
            }
            
            public CheckoutResources EndGetCheckoutResources(System.IAsyncResult result) {
                object[] _args = new object[0];
                CheckoutResources _result = ((CheckoutResources)(base.EndInvoke("GetCheckoutResources", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginStartCheckout(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string moduleName, string branchName, string revisionId, AbstractRepositoryProxyAccessInfo accessInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = context;
                _args[1] = moduleName;
                _args[2] = branchName;
                _args[3] = revisionId;
                _args[4] = accessInfo;
                System.IAsyncResult _result = base.BeginInvoke("StartCheckout", _args, callback, asyncState);
                return _result;
            }
            
            public string EndStartCheckout(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("StartCheckout", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginStartCheckoutofDate(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string moduleName, string branchName, System.DateTime date, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = context;
                _args[1] = moduleName;
                _args[2] = branchName;
                _args[3] = date;
                System.IAsyncResult _result = base.BeginInvoke("StartCheckoutofDate", _args, callback, asyncState);
                return _result;
            }
            
            public string EndStartCheckoutofDate(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("StartCheckoutofDate", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginCommitCheckout(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string checkoutId, AbstractRepositoryProxyAccessInfo accessInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = context;
                _args[1] = checkoutId;
                _args[2] = accessInfo;
                System.IAsyncResult _result = base.BeginInvoke("CommitCheckout", _args, callback, asyncState);
                return _result;
            }
            
            public void EndCommitCheckout(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("CommitCheckout", _args, result);
            }
            
            public System.IAsyncResult BeginCancelCheckout(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string checkoutId, string errorMessage, AbstractRepositoryProxyAccessInfo accessInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = context;
                _args[1] = checkoutId;
                _args[2] = errorMessage;
                _args[3] = accessInfo;
                System.IAsyncResult _result = base.BeginInvoke("CancelCheckout", _args, callback, asyncState);
                return _result;
            }
            
            public void EndCancelCheckout(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("CancelCheckout", _args, result);
            }
            
            public System.IAsyncResult BeginStartImportResources(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleName, string branchName, string destinationFolderId, CheckoutResources resources, AbstractRepositoryProxyAccessInfo accessInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = userContext;
                _args[1] = moduleName;
                _args[2] = branchName;
                _args[3] = destinationFolderId;
                _args[4] = resources;
                _args[5] = accessInfo;
                System.IAsyncResult _result = base.BeginInvoke("StartImportResources", _args, callback, asyncState);
                return _result;
            }
            
            public string EndStartImportResources(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("StartImportResources", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginIsCheckoutCompleted(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string importSessionId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = importSessionId;
                System.IAsyncResult _result = base.BeginInvoke("IsCheckoutCompleted", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndIsCheckoutCompleted(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("IsCheckoutCompleted", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetCheckoutRepositoryResourcesStats(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string importSessionId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = importSessionId;
                System.IAsyncResult _result = base.BeginInvoke("GetCheckoutRepositoryResourcesStats", _args, callback, asyncState);
                return _result;
            }
            
            public CheckoutRepositoryResourcesStats EndGetCheckoutRepositoryResourcesStats(System.IAsyncResult result) {
                object[] _args = new object[0];
                CheckoutRepositoryResourcesStats _result = ((CheckoutRepositoryResourcesStats)(base.EndInvoke("GetCheckoutRepositoryResourcesStats", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginRetryCheckoutResources(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string importSessionId, string moduleName, string branchName, AbstractRepositoryProxyAccessInfo accessInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = userContext;
                _args[1] = importSessionId;
                _args[2] = moduleName;
                _args[3] = branchName;
                _args[4] = accessInfo;
                System.IAsyncResult _result = base.BeginInvoke("RetryCheckoutResources", _args, callback, asyncState);
                return _result;
            }
            
            public void EndRetryCheckoutResources(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("RetryCheckoutResources", _args, result);
            }
            
            public System.IAsyncResult BeginAddMergedIssues(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string importSessionId, CheckoutResources resources, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = importSessionId;
                _args[2] = resources;
                System.IAsyncResult _result = base.BeginInvoke("AddMergedIssues", _args, callback, asyncState);
                return _result;
            }
            
            public void EndAddMergedIssues(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("AddMergedIssues", _args, result);
            }
            
            public System.IAsyncResult BeginAddRemovedIssues(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string importSessionId, CheckoutResources resources, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = importSessionId;
                _args[2] = resources;
                System.IAsyncResult _result = base.BeginInvoke("AddRemovedIssues", _args, callback, asyncState);
                return _result;
            }
            
            public void EndAddRemovedIssues(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("AddRemovedIssues", _args, result);
            }
            
            public System.IAsyncResult BeginFinishImportResources(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string importSessionId, string moduleName, string branchName, string destinationFolderId, CheckoutResources resources, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = userContext;
                _args[1] = importSessionId;
                _args[2] = moduleName;
                _args[3] = branchName;
                _args[4] = destinationFolderId;
                _args[5] = resources;
                System.IAsyncResult _result = base.BeginInvoke("FinishImportResources", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.ServiceLayer.Services.ImportExport.ImportResult EndFinishImportResources(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.ImportExport.ImportResult _result = ((TorveNor.ServiceLayer.Services.ImportExport.ImportResult)(base.EndInvoke("FinishImportResources", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginForceCheckout(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleName, string branchName, string destinationFolderId, string revision, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = userContext;
                _args[1] = moduleName;
                _args[2] = branchName;
                _args[3] = destinationFolderId;
                _args[4] = revision;
                System.IAsyncResult _result = base.BeginInvoke("ForceCheckout", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.ServiceLayer.Services.ImportExport.ImportResult EndForceCheckout(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.ImportExport.ImportResult _result = ((TorveNor.ServiceLayer.Services.ImportExport.ImportResult)(base.EndInvoke("ForceCheckout", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetModuleDataForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleName, string folderId, bool includeSubFolders, bool excludeHistoryFolders, bool excludeHiddenItems, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = userContext;
                _args[1] = moduleName;
                _args[2] = folderId;
                _args[3] = includeSubFolders;
                _args[4] = excludeHistoryFolders;
                _args[5] = excludeHiddenItems;
                System.IAsyncResult _result = base.BeginInvoke("GetModuleDataForFolder", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.ServiceLayer.Services.ImportExport.ExportModuleData[] EndGetModuleDataForFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.ImportExport.ExportModuleData[] _result = ((TorveNor.ServiceLayer.Services.ImportExport.ExportModuleData[])(base.EndInvoke("GetModuleDataForFolder", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetCheckinInfos(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleName, string branchName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = moduleName;
                _args[2] = branchName;
                System.IAsyncResult _result = base.BeginInvoke("GetCheckinInfos", _args, callback, asyncState);
                return _result;
            }
            
            public ResourceCheckinInfo[] EndGetCheckinInfos(System.IAsyncResult result) {
                object[] _args = new object[0];
                ResourceCheckinInfo[] _result = ((ResourceCheckinInfo[])(base.EndInvoke("GetCheckinInfos", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetRecentChanges(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetRecentChanges", _args, callback, asyncState);
                return _result;
            }
            
            public ResourceCheckinInfo[] EndGetRecentChanges(System.IAsyncResult result) {
                object[] _args = new object[0];
                ResourceCheckinInfo[] _result = ((ResourceCheckinInfo[])(base.EndInvoke("GetRecentChanges", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginCheckin(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleName, string branchName, ResourceCheckinInfo[] infos, string notes, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = userContext;
                _args[1] = moduleName;
                _args[2] = branchName;
                _args[3] = infos;
                _args[4] = notes;
                System.IAsyncResult _result = base.BeginInvoke("Checkin", _args, callback, asyncState);
                return _result;
            }
            
            public CheckinResult EndCheckin(System.IAsyncResult result) {
                object[] _args = new object[0];
                CheckinResult _result = ((CheckinResult)(base.EndInvoke("Checkin", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMissingParents(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, ResourceCheckinInfo[] infos, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = infos;
                System.IAsyncResult _result = base.BeginInvoke("GetMissingParents", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.ServiceLayer.Services.ImportExport.ExportModuleData[] EndGetMissingParents(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.ImportExport.ExportModuleData[] _result = ((TorveNor.ServiceLayer.Services.ImportExport.ExportModuleData[])(base.EndInvoke("GetMissingParents", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginAddExtraResourceToModule(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.ImportExport.ExportModuleData[] data, string moduleName, string branchName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = data;
                _args[2] = moduleName;
                _args[3] = branchName;
                System.IAsyncResult _result = base.BeginInvoke("AddExtraResourceToModule", _args, callback, asyncState);
                return _result;
            }
            
            public ResourceCheckinInfo[] EndAddExtraResourceToModule(System.IAsyncResult result) {
                object[] _args = new object[0];
                ResourceCheckinInfo[] _result = ((ResourceCheckinInfo[])(base.EndInvoke("AddExtraResourceToModule", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetResourcesToRevert(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleName, string branchName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = moduleName;
                _args[2] = branchName;
                System.IAsyncResult _result = base.BeginInvoke("GetResourcesToRevert", _args, callback, asyncState);
                return _result;
            }
            
            public ResourceCheckinInfo[] EndGetResourcesToRevert(System.IAsyncResult result) {
                object[] _args = new object[0];
                ResourceCheckinInfo[] _result = ((ResourceCheckinInfo[])(base.EndInvoke("GetResourcesToRevert", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginRevert(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleName, string branchName, string destinationFolderId, ModuleInfoFile[] resources, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = userContext;
                _args[1] = moduleName;
                _args[2] = branchName;
                _args[3] = destinationFolderId;
                _args[4] = resources;
                System.IAsyncResult _result = base.BeginInvoke("Revert", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.ServiceLayer.Services.ImportExport.ImportResult EndRevert(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.ImportExport.ImportResult _result = ((TorveNor.ServiceLayer.Services.ImportExport.ImportResult)(base.EndInvoke("Revert", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetChekinLogs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleName, string branchName, int count, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = moduleName;
                _args[2] = branchName;
                _args[3] = count;
                System.IAsyncResult _result = base.BeginInvoke("GetChekinLogs", _args, callback, asyncState);
                return _result;
            }
            
            public ModuleCheckinInfo[] EndGetChekinLogs(System.IAsyncResult result) {
                object[] _args = new object[0];
                ModuleCheckinInfo[] _result = ((ModuleCheckinInfo[])(base.EndInvoke("GetChekinLogs", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginCalculateDifferences(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = moduleName;
                System.IAsyncResult _result = base.BeginInvoke("CalculateDifferences", _args, callback, asyncState);
                return _result;
            }
            
            public void EndCalculateDifferences(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("CalculateDifferences", _args, result);
            }
            
            public System.IAsyncResult BeginGetLastModuleDifferences(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetLastModuleDifferences", _args, callback, asyncState);
                return _result;
            }
            
            public DiffModuleClientInfo EndGetLastModuleDifferences(System.IAsyncResult result) {
                object[] _args = new object[0];
                DiffModuleClientInfo _result = ((DiffModuleClientInfo)(base.EndInvoke("GetLastModuleDifferences", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginIsRepositoryServerConfigured(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("IsRepositoryServerConfigured", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndIsRepositoryServerConfigured(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("IsRepositoryServerConfigured", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginIsRepositoryServerAccessible(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("IsRepositoryServerAccessible", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndIsRepositoryServerAccessible(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("IsRepositoryServerAccessible", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginUserHasValidCredentialsForRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("UserHasValidCredentialsForRepository", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndUserHasValidCredentialsForRepository(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("UserHasValidCredentialsForRepository", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginUpdateUserCredentials(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string email, string password, bool updateAccount, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = email;
                _args[2] = password;
                _args[3] = updateAccount;
                System.IAsyncResult _result = base.BeginInvoke("UpdateUserCredentials", _args, callback, asyncState);
                return _result;
            }
            
            public void EndUpdateUserCredentials(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("UpdateUserCredentials", _args, result);
            }
            
            public System.IAsyncResult BeginGetRepositoryUser(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetRepositoryUser", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetRepositoryUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetRepositoryUser", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginResetCachedCredentials(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("ResetCachedCredentials", _args, callback, asyncState);
                return _result;
            }
            
            public void EndResetCachedCredentials(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("ResetCachedCredentials", _args, result);
            }
            
            public System.IAsyncResult BeginGetServerRemovedResources(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, DecisionsServiceHost.ModuleResource[] removedClientResources, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = removedClientResources;
                System.IAsyncResult _result = base.BeginInvoke("GetServerRemovedResources", _args, callback, asyncState);
                return _result;
            }
            
            public ResourceCheckinInfo[] EndGetServerRemovedResources(System.IAsyncResult result) {
                object[] _args = new object[0];
                ResourceCheckinInfo[] _result = ((ResourceCheckinInfo[])(base.EndInvoke("GetServerRemovedResources", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetClientRemovedResources(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string typeName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = entityId;
                _args[2] = typeName;
                System.IAsyncResult _result = base.BeginInvoke("GetClientRemovedResources", _args, callback, asyncState);
                return _result;
            }
            
            public DecisionsServiceHost.ModuleResource[] EndGetClientRemovedResources(System.IAsyncResult result) {
                object[] _args = new object[0];
                DecisionsServiceHost.ModuleResource[] _result = ((DecisionsServiceHost.ModuleResource[])(base.EndInvoke("GetClientRemovedResources", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginRemoveFromClient(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, DecisionsServiceHost.ModuleResource[] resources, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = resources;
                System.IAsyncResult _result = base.BeginInvoke("RemoveFromClient", _args, callback, asyncState);
                return _result;
            }
            
            public void EndRemoveFromClient(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("RemoveFromClient", _args, result);
            }
            
            public System.IAsyncResult BeginRemoveModule(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleClientInfoId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = moduleClientInfoId;
                System.IAsyncResult _result = base.BeginInvoke("RemoveModule", _args, callback, asyncState);
                return _result;
            }
            
            public void EndRemoveModule(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("RemoveModule", _args, result);
            }
        }
    }
}
