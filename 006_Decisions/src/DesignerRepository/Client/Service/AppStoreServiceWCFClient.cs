namespace Decisions.DesignerRepository.Client.Service
{
    using System;
    using System.Diagnostics;
    using System.Net;
    using System.ServiceModel;
    using System.ServiceModel.Channels;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class AppStoreServiceWCFClient : System.ServiceModel.ClientBase<Decisions.DesignerRepository.Client.Service.IAppStoreService>, Decisions.DesignerRepository.Client.Service.IAppStoreService
    {
        private BeginOperationDelegate onBeginOpenDelegate;
        
        private EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private BeginOperationDelegate onBeginCloseDelegate;
        
        private EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public AppStoreServiceWCFClient()
        {
        }
        
        public AppStoreServiceWCFClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }
        
        public AppStoreServiceWCFClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public AppStoreServiceWCFClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public AppStoreServiceWCFClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        
        public System.Net.CookieContainer CookieContainer
        {
            get
            {
                IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null))
                {
                    return httpCookieContainerManager.CookieContainer;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null))
                {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else
                {
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an" +
                            " HttpCookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;

        System.IAsyncResult Decisions.DesignerRepository.Client.Service.IAppStoreService.BeginStartInstallApplicationSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginStartInstallApplicationSession(userContext, callback, asyncState);
        }
        
        string Decisions.DesignerRepository.Client.Service.IAppStoreService.EndStartInstallApplicationSession(System.IAsyncResult result)
        {
            return base.Channel.EndStartInstallApplicationSession(result);
        }
        
        System.IAsyncResult Decisions.DesignerRepository.Client.Service.IAppStoreService.BeginFinishSession(string sessionId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFinishSession(sessionId, callback, asyncState);
        }
        
        void Decisions.DesignerRepository.Client.Service.IAppStoreService.EndFinishSession(System.IAsyncResult result)
        {
            base.Channel.EndFinishSession(result);
        }
        
        System.IAsyncResult Decisions.DesignerRepository.Client.Service.IAppStoreService.BeginGetModulesNameForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetModulesNameForTree(userContext, sessionId, callback, asyncState);
        }
        
        string[] Decisions.DesignerRepository.Client.Service.IAppStoreService.EndGetModulesNameForTree(System.IAsyncResult result)
        {
            return base.Channel.EndGetModulesNameForTree(result);
        }
        
        System.IAsyncResult Decisions.DesignerRepository.Client.Service.IAppStoreService.BeginGetDescriptionUrl(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string storageName, string moduleName, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetDescriptionUrl(userContext, sessionId, storageName, moduleName, callback, asyncState);
        }
        
        string Decisions.DesignerRepository.Client.Service.IAppStoreService.EndGetDescriptionUrl(System.IAsyncResult result)
        {
            return base.Channel.EndGetDescriptionUrl(result);
        }
        
        System.IAsyncResult Decisions.DesignerRepository.Client.Service.IAppStoreService.BeginGetRequiredProjects(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string storageName, string moduleName, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetRequiredProjects(userContext, sessionId, storageName, moduleName, callback, asyncState);
        }
        
        string[] Decisions.DesignerRepository.Client.Service.IAppStoreService.EndGetRequiredProjects(System.IAsyncResult result)
        {
            return base.Channel.EndGetRequiredProjects(result);
        }
        
        System.IAsyncResult Decisions.DesignerRepository.Client.Service.IAppStoreService.BeginGetRequiredProjectsBySelectedNode(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string selectedNode, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetRequiredProjectsBySelectedNode(userContext, sessionId, selectedNode, callback, asyncState);
        }
        
        string[] Decisions.DesignerRepository.Client.Service.IAppStoreService.EndGetRequiredProjectsBySelectedNode(System.IAsyncResult result)
        {
            return base.Channel.EndGetRequiredProjectsBySelectedNode(result);
        }
        
        System.IAsyncResult Decisions.DesignerRepository.Client.Service.IAppStoreService.BeginGetModuleNameBySelectedNode(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string selectedNode, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetModuleNameBySelectedNode(userContext, sessionId, selectedNode, callback, asyncState);
        }
        
        string Decisions.DesignerRepository.Client.Service.IAppStoreService.EndGetModuleNameBySelectedNode(System.IAsyncResult result)
        {
            return base.Channel.EndGetModuleNameBySelectedNode(result);
        }
        
        System.IAsyncResult Decisions.DesignerRepository.Client.Service.IAppStoreService.BeginGetStorageNameBySelectedNode(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string selectedNode, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetStorageNameBySelectedNode(userContext, sessionId, selectedNode, callback, asyncState);
        }
        
        string Decisions.DesignerRepository.Client.Service.IAppStoreService.EndGetStorageNameBySelectedNode(System.IAsyncResult result)
        {
            return base.Channel.EndGetStorageNameBySelectedNode(result);
        }
        
        System.IAsyncResult Decisions.DesignerRepository.Client.Service.IAppStoreService.BeginGetDescriptionURLBySelectedNode(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string selectedNode, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetDescriptionURLBySelectedNode(userContext, sessionId, selectedNode, callback, asyncState);
        }
        
        string Decisions.DesignerRepository.Client.Service.IAppStoreService.EndGetDescriptionURLBySelectedNode(System.IAsyncResult result)
        {
            return base.Channel.EndGetDescriptionURLBySelectedNode(result);
        }
        
        System.IAsyncResult Decisions.DesignerRepository.Client.Service.IAppStoreService.BeginGetDescriptionBySelectedNode(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string selectedNode, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetDescriptionBySelectedNode(userContext, sessionId, selectedNode, callback, asyncState);
        }
        
        string Decisions.DesignerRepository.Client.Service.IAppStoreService.EndGetDescriptionBySelectedNode(System.IAsyncResult result)
        {
            return base.Channel.EndGetDescriptionBySelectedNode(result);
        }
        
        System.IAsyncResult Decisions.DesignerRepository.Client.Service.IAppStoreService.BeginGetModuleCreatedBy(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string selectedNode, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetModuleCreatedBy(userContext, sessionId, selectedNode, callback, asyncState);
        }
        
        string Decisions.DesignerRepository.Client.Service.IAppStoreService.EndGetModuleCreatedBy(System.IAsyncResult result)
        {
            return base.Channel.EndGetModuleCreatedBy(result);
        }
        
        System.IAsyncResult Decisions.DesignerRepository.Client.Service.IAppStoreService.BeginGetModuleCreatedOn(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string selectedNode, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetModuleCreatedOn(userContext, sessionId, selectedNode, callback, asyncState);
        }
        
        System.Nullable<System.DateTime> Decisions.DesignerRepository.Client.Service.IAppStoreService.EndGetModuleCreatedOn(System.IAsyncResult result)
        {
            return base.Channel.EndGetModuleCreatedOn(result);
        }
        
        System.IAsyncResult Decisions.DesignerRepository.Client.Service.IAppStoreService.BeginForceCopy(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string selectedNode, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginForceCopy(userContext, sessionId, selectedNode, callback, asyncState);
        }
        
        bool Decisions.DesignerRepository.Client.Service.IAppStoreService.EndForceCopy(System.IAsyncResult result)
        {
            return base.Channel.EndForceCopy(result);
        }
        
        System.IAsyncResult Decisions.DesignerRepository.Client.Service.IAppStoreService.BeginCanInstall(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string selectedNode, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginCanInstall(userContext, sessionId, selectedNode, callback, asyncState);
        }
        
        bool Decisions.DesignerRepository.Client.Service.IAppStoreService.EndCanInstall(System.IAsyncResult result)
        {
            return base.Channel.EndCanInstall(result);
        }
        
        System.IAsyncResult Decisions.DesignerRepository.Client.Service.IAppStoreService.BeginGetModuleWithDescription(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string storageName, string moduleName, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetModuleWithDescription(userContext, sessionId, storageName, moduleName, callback, asyncState);
        }
        
        Decisions.DesignerRepository.Client.Service.ModuleDetails Decisions.DesignerRepository.Client.Service.IAppStoreService.EndGetModuleWithDescription(System.IAsyncResult result)
        {
            return base.Channel.EndGetModuleWithDescription(result);
        }
        
        System.IAsyncResult Decisions.DesignerRepository.Client.Service.IAppStoreService.BeginGetProjectCopyContextId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string selectedNode, string targetFolderId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetProjectCopyContextId(userContext, sessionId, selectedNode, targetFolderId, callback, asyncState);
        }
        
        string Decisions.DesignerRepository.Client.Service.IAppStoreService.EndGetProjectCopyContextId(System.IAsyncResult result)
        {
            return base.Channel.EndGetProjectCopyContextId(result);
        }
        
        System.IAsyncResult Decisions.DesignerRepository.Client.Service.IAppStoreService.BeginCopyAppFolderByContextId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string contextId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginCopyAppFolderByContextId(userContext, contextId, callback, asyncState);
        }
        
        void Decisions.DesignerRepository.Client.Service.IAppStoreService.EndCopyAppFolderByContextId(System.IAsyncResult result)
        {
            base.Channel.EndCopyAppFolderByContextId(result);
        }
        
        System.IAsyncResult Decisions.DesignerRepository.Client.Service.IAppStoreService.BeginGetModuleResources(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string storageName, string appName, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetModuleResources(context, storageName, appName, callback, asyncState);
        }
        
        Decisions.DesignerRepository.Client.Service.CheckoutResources Decisions.DesignerRepository.Client.Service.IAppStoreService.EndGetModuleResources(System.IAsyncResult result)
        {
            return base.Channel.EndGetModuleResources(result);
        }
        
        System.IAsyncResult Decisions.DesignerRepository.Client.Service.IAppStoreService.BeginGetAccessInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string storageName, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAccessInfo(context, storageName, callback, asyncState);
        }
        
        Decisions.DesignerRepository.Client.Service.AbstractRepositoryProxyAccessInfo Decisions.DesignerRepository.Client.Service.IAppStoreService.EndGetAccessInfo(System.IAsyncResult result)
        {
            return base.Channel.EndGetAccessInfo(result);
        }
        
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        private object[] OnEndOpen(System.IAsyncResult result)
        {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        private void OnOpenCompleted(object state)
        {
            if ((this.OpenCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync()
        {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState)
        {
            if ((this.onBeginOpenDelegate == null))
            {
                this.onBeginOpenDelegate = new BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null))
            {
                this.onEndOpenDelegate = new EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null))
            {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        private object[] OnEndClose(System.IAsyncResult result)
        {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        private void OnCloseCompleted(object state)
        {
            if ((this.CloseCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync()
        {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState)
        {
            if ((this.onBeginCloseDelegate == null))
            {
                this.onBeginCloseDelegate = new BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null))
            {
                this.onEndCloseDelegate = new EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null))
            {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override Decisions.DesignerRepository.Client.Service.IAppStoreService CreateChannel()
        {
            return new AppStoreServiceClientChannel(this);
        }
        
        public virtual string StartInstallApplicationSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            System.IAsyncResult result = ((Decisions.DesignerRepository.Client.Service.IAppStoreService)(this)).BeginStartInstallApplicationSession(userContext, null, null);
            return ((Decisions.DesignerRepository.Client.Service.IAppStoreService)(this)).EndStartInstallApplicationSession(result);
        }
        
        public virtual void FinishSession(string sessionId)
        {
            System.IAsyncResult result = ((Decisions.DesignerRepository.Client.Service.IAppStoreService)(this)).BeginFinishSession(sessionId, null, null);
            ((Decisions.DesignerRepository.Client.Service.IAppStoreService)(this)).EndFinishSession(result);
        }
        
        public virtual string[] GetModulesNameForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId)
        {
            System.IAsyncResult result = ((Decisions.DesignerRepository.Client.Service.IAppStoreService)(this)).BeginGetModulesNameForTree(userContext, sessionId, null, null);
            return ((Decisions.DesignerRepository.Client.Service.IAppStoreService)(this)).EndGetModulesNameForTree(result);
        }
        
        public virtual string GetDescriptionUrl(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string storageName, string moduleName)
        {
            System.IAsyncResult result = ((Decisions.DesignerRepository.Client.Service.IAppStoreService)(this)).BeginGetDescriptionUrl(userContext, sessionId, storageName, moduleName, null, null);
            return ((Decisions.DesignerRepository.Client.Service.IAppStoreService)(this)).EndGetDescriptionUrl(result);
        }
        
        public virtual string[] GetRequiredProjects(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string storageName, string moduleName)
        {
            System.IAsyncResult result = ((Decisions.DesignerRepository.Client.Service.IAppStoreService)(this)).BeginGetRequiredProjects(userContext, sessionId, storageName, moduleName, null, null);
            return ((Decisions.DesignerRepository.Client.Service.IAppStoreService)(this)).EndGetRequiredProjects(result);
        }
        
        public virtual string[] GetRequiredProjectsBySelectedNode(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string selectedNode)
        {
            System.IAsyncResult result = ((Decisions.DesignerRepository.Client.Service.IAppStoreService)(this)).BeginGetRequiredProjectsBySelectedNode(userContext, sessionId, selectedNode, null, null);
            return ((Decisions.DesignerRepository.Client.Service.IAppStoreService)(this)).EndGetRequiredProjectsBySelectedNode(result);
        }
        
        public virtual string GetModuleNameBySelectedNode(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string selectedNode)
        {
            System.IAsyncResult result = ((Decisions.DesignerRepository.Client.Service.IAppStoreService)(this)).BeginGetModuleNameBySelectedNode(userContext, sessionId, selectedNode, null, null);
            return ((Decisions.DesignerRepository.Client.Service.IAppStoreService)(this)).EndGetModuleNameBySelectedNode(result);
        }
        
        public virtual string GetStorageNameBySelectedNode(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string selectedNode)
        {
            System.IAsyncResult result = ((Decisions.DesignerRepository.Client.Service.IAppStoreService)(this)).BeginGetStorageNameBySelectedNode(userContext, sessionId, selectedNode, null, null);
            return ((Decisions.DesignerRepository.Client.Service.IAppStoreService)(this)).EndGetStorageNameBySelectedNode(result);
        }
        
        public virtual string GetDescriptionURLBySelectedNode(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string selectedNode)
        {
            System.IAsyncResult result = ((Decisions.DesignerRepository.Client.Service.IAppStoreService)(this)).BeginGetDescriptionURLBySelectedNode(userContext, sessionId, selectedNode, null, null);
            return ((Decisions.DesignerRepository.Client.Service.IAppStoreService)(this)).EndGetDescriptionURLBySelectedNode(result);
        }
        
        public virtual string GetDescriptionBySelectedNode(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string selectedNode)
        {
            System.IAsyncResult result = ((Decisions.DesignerRepository.Client.Service.IAppStoreService)(this)).BeginGetDescriptionBySelectedNode(userContext, sessionId, selectedNode, null, null);
            return ((Decisions.DesignerRepository.Client.Service.IAppStoreService)(this)).EndGetDescriptionBySelectedNode(result);
        }
        
        public virtual string GetModuleCreatedBy(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string selectedNode)
        {
            System.IAsyncResult result = ((Decisions.DesignerRepository.Client.Service.IAppStoreService)(this)).BeginGetModuleCreatedBy(userContext, sessionId, selectedNode, null, null);
            return ((Decisions.DesignerRepository.Client.Service.IAppStoreService)(this)).EndGetModuleCreatedBy(result);
        }
        
        public virtual System.Nullable<System.DateTime> GetModuleCreatedOn(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string selectedNode)
        {
            System.IAsyncResult result = ((Decisions.DesignerRepository.Client.Service.IAppStoreService)(this)).BeginGetModuleCreatedOn(userContext, sessionId, selectedNode, null, null);
            return ((Decisions.DesignerRepository.Client.Service.IAppStoreService)(this)).EndGetModuleCreatedOn(result);
        }
        
        public virtual bool ForceCopy(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string selectedNode)
        {
            System.IAsyncResult result = ((Decisions.DesignerRepository.Client.Service.IAppStoreService)(this)).BeginForceCopy(userContext, sessionId, selectedNode, null, null);
            return ((Decisions.DesignerRepository.Client.Service.IAppStoreService)(this)).EndForceCopy(result);
        }
        
        public virtual bool CanInstall(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string selectedNode)
        {
            System.IAsyncResult result = ((Decisions.DesignerRepository.Client.Service.IAppStoreService)(this)).BeginCanInstall(userContext, sessionId, selectedNode, null, null);
            return ((Decisions.DesignerRepository.Client.Service.IAppStoreService)(this)).EndCanInstall(result);
        }
        
        public virtual Decisions.DesignerRepository.Client.Service.ModuleDetails GetModuleWithDescription(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string storageName, string moduleName)
        {
            System.IAsyncResult result = ((Decisions.DesignerRepository.Client.Service.IAppStoreService)(this)).BeginGetModuleWithDescription(userContext, sessionId, storageName, moduleName, null, null);
            return ((Decisions.DesignerRepository.Client.Service.IAppStoreService)(this)).EndGetModuleWithDescription(result);
        }
        
        public virtual string GetProjectCopyContextId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string selectedNode, string targetFolderId)
        {
            System.IAsyncResult result = ((Decisions.DesignerRepository.Client.Service.IAppStoreService)(this)).BeginGetProjectCopyContextId(userContext, sessionId, selectedNode, targetFolderId, null, null);
            return ((Decisions.DesignerRepository.Client.Service.IAppStoreService)(this)).EndGetProjectCopyContextId(result);
        }
        
        public virtual void CopyAppFolderByContextId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string contextId)
        {
            System.IAsyncResult result = ((Decisions.DesignerRepository.Client.Service.IAppStoreService)(this)).BeginCopyAppFolderByContextId(userContext, contextId, null, null);
            ((Decisions.DesignerRepository.Client.Service.IAppStoreService)(this)).EndCopyAppFolderByContextId(result);
        }
        
        public virtual Decisions.DesignerRepository.Client.Service.CheckoutResources GetModuleResources(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string storageName, string appName)
        {
            System.IAsyncResult result = ((Decisions.DesignerRepository.Client.Service.IAppStoreService)(this)).BeginGetModuleResources(context, storageName, appName, null, null);
            return ((Decisions.DesignerRepository.Client.Service.IAppStoreService)(this)).EndGetModuleResources(result);
        }
        
        public virtual Decisions.DesignerRepository.Client.Service.AbstractRepositoryProxyAccessInfo GetAccessInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string storageName)
        {
            System.IAsyncResult result = ((Decisions.DesignerRepository.Client.Service.IAppStoreService)(this)).BeginGetAccessInfo(context, storageName, null, null);
            return ((Decisions.DesignerRepository.Client.Service.IAppStoreService)(this)).EndGetAccessInfo(result);
        }
        
        private class AppStoreServiceClientChannel : ChannelBase<IAppStoreService>, IAppStoreService
        {
            
            public AppStoreServiceClientChannel(System.ServiceModel.ClientBase<Decisions.DesignerRepository.Client.Service.IAppStoreService> client) : 
                    base(client)
            {
            }
            
            public System.IAsyncResult BeginStartInstallApplicationSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("StartInstallApplicationSession", _args, callback, asyncState);
                return _result;
            }
            
            public string EndStartInstallApplicationSession(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("StartInstallApplicationSession", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFinishSession(string sessionId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = sessionId;
                System.IAsyncResult _result = base.BeginInvoke("FinishSession", _args, callback, asyncState);
                return _result;
            }
            
            public void EndFinishSession(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                base.EndInvoke("FinishSession", _args, result);
            }
            
            public System.IAsyncResult BeginGetModulesNameForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = sessionId;
                System.IAsyncResult _result = base.BeginInvoke("GetModulesNameForTree", _args, callback, asyncState);
                return _result;
            }
            
            public string[] EndGetModulesNameForTree(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                string[] _result = ((string[])(base.EndInvoke("GetModulesNameForTree", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetDescriptionUrl(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string storageName, string moduleName, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = sessionId;
                _args[2] = storageName;
                _args[3] = moduleName;
                System.IAsyncResult _result = base.BeginInvoke("GetDescriptionUrl", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetDescriptionUrl(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetDescriptionUrl", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetRequiredProjects(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string storageName, string moduleName, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = sessionId;
                _args[2] = storageName;
                _args[3] = moduleName;
                System.IAsyncResult _result = base.BeginInvoke("GetRequiredProjects", _args, callback, asyncState);
                return _result;
            }
            
            public string[] EndGetRequiredProjects(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                string[] _result = ((string[])(base.EndInvoke("GetRequiredProjects", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetRequiredProjectsBySelectedNode(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string selectedNode, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = sessionId;
                _args[2] = selectedNode;
                System.IAsyncResult _result = base.BeginInvoke("GetRequiredProjectsBySelectedNode", _args, callback, asyncState);
                return _result;
            }
            
            public string[] EndGetRequiredProjectsBySelectedNode(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                string[] _result = ((string[])(base.EndInvoke("GetRequiredProjectsBySelectedNode", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetModuleNameBySelectedNode(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string selectedNode, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = sessionId;
                _args[2] = selectedNode;
                System.IAsyncResult _result = base.BeginInvoke("GetModuleNameBySelectedNode", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetModuleNameBySelectedNode(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetModuleNameBySelectedNode", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetStorageNameBySelectedNode(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string selectedNode, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = sessionId;
                _args[2] = selectedNode;
                System.IAsyncResult _result = base.BeginInvoke("GetStorageNameBySelectedNode", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetStorageNameBySelectedNode(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetStorageNameBySelectedNode", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetDescriptionURLBySelectedNode(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string selectedNode, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = sessionId;
                _args[2] = selectedNode;
                System.IAsyncResult _result = base.BeginInvoke("GetDescriptionURLBySelectedNode", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetDescriptionURLBySelectedNode(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetDescriptionURLBySelectedNode", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetDescriptionBySelectedNode(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string selectedNode, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = sessionId;
                _args[2] = selectedNode;
                System.IAsyncResult _result = base.BeginInvoke("GetDescriptionBySelectedNode", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetDescriptionBySelectedNode(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetDescriptionBySelectedNode", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetModuleCreatedBy(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string selectedNode, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = sessionId;
                _args[2] = selectedNode;
                System.IAsyncResult _result = base.BeginInvoke("GetModuleCreatedBy", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetModuleCreatedBy(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetModuleCreatedBy", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetModuleCreatedOn(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string selectedNode, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = sessionId;
                _args[2] = selectedNode;
                System.IAsyncResult _result = base.BeginInvoke("GetModuleCreatedOn", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<System.DateTime> EndGetModuleCreatedOn(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                System.Nullable<System.DateTime> _result = ((System.Nullable<System.DateTime>)(base.EndInvoke("GetModuleCreatedOn", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginForceCopy(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string selectedNode, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = sessionId;
                _args[2] = selectedNode;
                System.IAsyncResult _result = base.BeginInvoke("ForceCopy", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndForceCopy(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("ForceCopy", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginCanInstall(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string selectedNode, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = sessionId;
                _args[2] = selectedNode;
                System.IAsyncResult _result = base.BeginInvoke("CanInstall", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndCanInstall(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("CanInstall", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetModuleWithDescription(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string storageName, string moduleName, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = sessionId;
                _args[2] = storageName;
                _args[3] = moduleName;
                System.IAsyncResult _result = base.BeginInvoke("GetModuleWithDescription", _args, callback, asyncState);
                return _result;
            }
            
            public Decisions.DesignerRepository.Client.Service.ModuleDetails EndGetModuleWithDescription(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                Decisions.DesignerRepository.Client.Service.ModuleDetails _result = ((Decisions.DesignerRepository.Client.Service.ModuleDetails)(base.EndInvoke("GetModuleWithDescription", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetProjectCopyContextId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string selectedNode, string targetFolderId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = sessionId;
                _args[2] = selectedNode;
                _args[3] = targetFolderId;
                System.IAsyncResult _result = base.BeginInvoke("GetProjectCopyContextId", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetProjectCopyContextId(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetProjectCopyContextId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginCopyAppFolderByContextId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string contextId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = contextId;
                System.IAsyncResult _result = base.BeginInvoke("CopyAppFolderByContextId", _args, callback, asyncState);
                return _result;
            }
            
            public void EndCopyAppFolderByContextId(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                base.EndInvoke("CopyAppFolderByContextId", _args, result);
            }
            
            public System.IAsyncResult BeginGetModuleResources(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string storageName, string appName, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = context;
                _args[1] = storageName;
                _args[2] = appName;
                System.IAsyncResult _result = base.BeginInvoke("GetModuleResources", _args, callback, asyncState);
                return _result;
            }
            
            public Decisions.DesignerRepository.Client.Service.CheckoutResources EndGetModuleResources(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                Decisions.DesignerRepository.Client.Service.CheckoutResources _result = ((Decisions.DesignerRepository.Client.Service.CheckoutResources)(base.EndInvoke("GetModuleResources", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAccessInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string storageName, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = context;
                _args[1] = storageName;
                System.IAsyncResult _result = base.BeginInvoke("GetAccessInfo", _args, callback, asyncState);
                return _result;
            }
            
            public Decisions.DesignerRepository.Client.Service.AbstractRepositoryProxyAccessInfo EndGetAccessInfo(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                Decisions.DesignerRepository.Client.Service.AbstractRepositoryProxyAccessInfo _result = ((Decisions.DesignerRepository.Client.Service.AbstractRepositoryProxyAccessInfo)(base.EndInvoke("GetAccessInfo", _args, result)));
                return _result;
            }
        }
    }
}
