namespace Decisions.Samples.Services
{
    using System.Diagnostics;
    using System.Reflection;
    using System.ServiceModel;
    using System.ComponentModel;
    using System.Net;
    using System.ServiceModel.Channels;
    using System;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class InitialLandingBehaviorServiceWCFClient : System.ServiceModel.ClientBase<IInitialLandingBehaviorService>, IInitialLandingBehaviorService
    {
        BeginOperationDelegate onBeginOpenDelegate;

        EndOperationDelegate onEndOpenDelegate;

        System.Threading.SendOrPostCallback onOpenCompletedDelegate;

        BeginOperationDelegate onBeginCloseDelegate;

        EndOperationDelegate onEndCloseDelegate;

        System.Threading.SendOrPostCallback onCloseCompletedDelegate;

        /// <summary>
        /// Consume a service at the endpoint from the default configuration.
        /// </summary>
        public InitialLandingBehaviorServiceWCFClient()
        {
        }

        /// <summary>
        /// Consume a service at a specific endpoint.
        /// </summary>
        public InitialLandingBehaviorServiceWCFClient(string endpointConfigurationName) : base(endpointConfigurationName)
        {
        }

        /// <summary>
        /// Consume a service at a specific endpoint.
        /// </summary>
        public InitialLandingBehaviorServiceWCFClient(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }

        /// <summary>
        /// Consume a service at a specific endpoint.
        /// </summary>
        public InitialLandingBehaviorServiceWCFClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }

        /// <summary>
        /// Consume a service at the specified endoint using the specified binding.
        /// </summary>
        public InitialLandingBehaviorServiceWCFClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }

        /// <remarks>
        /// To successfully populate the <see cref="CookieContainer"/> property, please make sure the <see cref="ClientBase{IInitialLandingBehaviorService}.Binding"/> contains a <see cref="HttpCookieContainerBindingElement"/>. This binding element
        /// needs to be placed <b>above</b> the transport binding element.
        /// </remarks>
        public System.Net.CookieContainer CookieContainer
        {
            get
            {
                IHttpCookieContainerManager httpCookieContainerManager = InnerChannel.GetProperty<IHttpCookieContainerManager>();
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
                IHttpCookieContainerManager httpCookieContainerManager = InnerChannel.GetProperty<IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null))
                {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else
                {
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCookieContainerBindingElement.");
                }
            }
        }

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;

        System.IAsyncResult IInitialLandingBehaviorService.BeginGetSessionUserContext(string userId, string password, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetSessionUserContext(userId, password, callback, asyncState);
        }

        TorveNor.ServiceLayer.Utilities.SessionUserContext IInitialLandingBehaviorService.EndGetSessionUserContext(System.IAsyncResult result)
        {
            return base.Channel.EndGetSessionUserContext(result);
        }

        System.IAsyncResult IInitialLandingBehaviorService.BeginGetPasswordUserContext(string userId, string password, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetPasswordUserContext(userId, password, callback, asyncState);
        }

        TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext IInitialLandingBehaviorService.EndGetPasswordUserContext(System.IAsyncResult result)
        {
            return base.Channel.EndGetPasswordUserContext(result);
        }

        System.IAsyncResult IInitialLandingBehaviorService.BeginGetGuestUserContext(System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetGuestUserContext(callback, asyncState);
        }

        TorveNor.ServiceLayer.Utilities.GuestUserContext IInitialLandingBehaviorService.EndGetGuestUserContext(System.IAsyncResult result)
        {
            return base.Channel.EndGetGuestUserContext(result);
        }

        System.IAsyncResult IInitialLandingBehaviorService.BeginGetCMSSite(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string CMSFolderId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetCMSSite(userContext, CMSFolderId, callback, asyncState);
        }

        CMSSiteData IInitialLandingBehaviorService.EndGetCMSSite(System.IAsyncResult result)
        {
            return base.Channel.EndGetCMSSite(result);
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

        protected override IInitialLandingBehaviorService CreateChannel()
        {
            return new InitialLandingBehaviorServiceClientChannel(this);
        }

        public virtual TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(string userId, string password)
        {
            System.IAsyncResult result = ((IInitialLandingBehaviorService)(this)).BeginGetSessionUserContext(userId, password, null, null);
            return ((IInitialLandingBehaviorService)(this)).EndGetSessionUserContext(result);
        }

        public virtual TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password)
        {
            System.IAsyncResult result = ((IInitialLandingBehaviorService)(this)).BeginGetPasswordUserContext(userId, password, null, null);
            return ((IInitialLandingBehaviorService)(this)).EndGetPasswordUserContext(result);
        }

        public virtual TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext()
        {
            System.IAsyncResult result = ((IInitialLandingBehaviorService)(this)).BeginGetGuestUserContext(null, null);
            return ((IInitialLandingBehaviorService)(this)).EndGetGuestUserContext(result);
        }

        public virtual CMSSiteData GetCMSSite(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string CMSFolderId)
        {
            System.IAsyncResult result = ((IInitialLandingBehaviorService)(this)).BeginGetCMSSite(userContext, CMSFolderId, null, null);
            return ((IInitialLandingBehaviorService)(this)).EndGetCMSSite(result);
        }
        
        private class InitialLandingBehaviorServiceClientChannel : ChannelBase<IInitialLandingBehaviorService>, IInitialLandingBehaviorService
        {
            
            public InitialLandingBehaviorServiceClientChannel(System.ServiceModel.ClientBase<IInitialLandingBehaviorService> client) : 
                    base(client)
            {
            }
            
            public System.IAsyncResult BeginGetSessionUserContext(string userId, string password, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = userId;
                _args[1] = password;
                System.IAsyncResult _result = base.BeginInvoke("GetSessionUserContext", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.ServiceLayer.Utilities.SessionUserContext EndGetSessionUserContext(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Utilities.SessionUserContext _result = ((TorveNor.ServiceLayer.Utilities.SessionUserContext)(base.EndInvoke("GetSessionUserContext", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetPasswordUserContext(string userId, string password, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = userId;
                _args[1] = password;
                System.IAsyncResult _result = base.BeginInvoke("GetPasswordUserContext", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext EndGetPasswordUserContext(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext _result = ((TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext)(base.EndInvoke("GetPasswordUserContext", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetGuestUserContext(System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetGuestUserContext", _args, callback, asyncState);
                return _result;
            }

            public TorveNor.ServiceLayer.Utilities.GuestUserContext EndGetGuestUserContext(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Utilities.GuestUserContext _result = ((TorveNor.ServiceLayer.Utilities.GuestUserContext)(base.EndInvoke("GetGuestUserContext", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetCMSSite(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string CMSFolderId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = CMSFolderId;
                System.IAsyncResult _result = base.BeginInvoke("GetCMSSite", _args, callback, asyncState);
                return _result;
            }
            
            public CMSSiteData EndGetCMSSite(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                CMSSiteData _result = ((CMSSiteData)(base.EndInvoke("GetCMSSite", _args, result)));
                return _result;
            }
        }
    }
}
