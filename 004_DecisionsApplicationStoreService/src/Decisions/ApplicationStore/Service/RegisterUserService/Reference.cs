namespace Decisions.ApplicationStore.Service.RegisterUserService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.ServiceContractAttribute(ConfigurationName="RegisterUserService.IRegisterUserService")]
    public interface IRegisterUserService {
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRegisterUserService/GetSessionUserContext", ReplyAction="http://tempuri.org/IRegisterUserService/GetSessionUserContextResponse")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Services.ActiveDirectory.ActiveDirectoryFault), Action="http://tempuri.org/IRegisterUserService/GetSessionUserContextActiveDirectoryFaultFault" +
            "", Name="ActiveDirectoryFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Services.Acti" +
            "veDirectory")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Services.Resource.ResourceFault), Action="http://tempuri.org/IRegisterUserService/GetSessionUserContextResourceFaultFault", Name="ResourceFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Services.Reso" +
            "urce")]
        System.IAsyncResult BeginGetSessionUserContext(string userId, string password, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Utilities.SessionUserContext EndGetSessionUserContext(System.IAsyncResult result);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRegisterUserService/GetPasswordUserContext", ReplyAction="http://tempuri.org/IRegisterUserService/GetPasswordUserContextResponse")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Services.Resource.ResourceFault), Action="http://tempuri.org/IRegisterUserService/GetPasswordUserContextResourceFaultFault" +
            "", Name="ResourceFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Services.Reso" +
            "urce")]
        System.IAsyncResult BeginGetPasswordUserContext(string userId, string password, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext EndGetPasswordUserContext(System.IAsyncResult result);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRegisterUserService/GetGuestUserContext", ReplyAction="http://tempuri.org/IRegisterUserService/GetGuestUserContextResponse")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Services.Resource.ResourceFault), Action="http://tempuri.org/IRegisterUserService/GetGuestUserContextResourceFaultFault" +
            "", Name="ResourceFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Services.Reso" +
            "urce")]
        System.IAsyncResult BeginGetGuestUserContext(System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Utilities.GuestUserContext EndGetGuestUserContext(System.IAsyncResult result);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRegisterUserService/SendGuidToEmail", ReplyAction="http://tempuri.org/IRegisterUserService/SendGuidToEmailResponse")]
        System.IAsyncResult BeginSendGuidToEmail(string email, System.AsyncCallback callback, object asyncState);
        
        string EndSendGuidToEmail(System.IAsyncResult result);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRegisterUserService/CreateAccount", ReplyAction="http://tempuri.org/IRegisterUserService/CreateAccountResponse")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Services.Resource.ResourceFault), Action="http://tempuri.org/IRegisterUserService/CreateAccountResourceFaultFault", Name="ResourceFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Services.Reso" +
            "urce")]
        System.IAsyncResult BeginCreateAccount(string email, string password, System.AsyncCallback callback, object asyncState);
        
        void EndCreateAccount(System.IAsyncResult result);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRegisterUserService/AccountExists", ReplyAction="http://tempuri.org/IRegisterUserService/AccountExistsResponse")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Services.Resource.ResourceFault), Action="http://tempuri.org/IRegisterUserService/AccountExistsResourceFaultFault", Name="ResourceFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Services.Reso" +
            "urce")]
        System.IAsyncResult BeginAccountExists(string email, System.AsyncCallback callback, object asyncState);
        
        bool EndAccountExists(System.IAsyncResult result);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRegisterUserService/NotifySuccessfulInstallation", ReplyAction="http://tempuri.org/IRegisterUserService/NotifySuccessfulInstallationResponse")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Services.Resource.ResourceFault), Action="http://tempuri.org/IRegisterUserService/NotifySuccessfulInstallationResourceFaultF" +
            "ault", Name="ResourceFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Services.Reso" +
            "urce")]
        System.IAsyncResult BeginNotifySuccessfulInstallation(string username, System.AsyncCallback callback, object asyncState);
        
        void EndNotifySuccessfulInstallation(System.IAsyncResult result);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRegisterUserService/NotifyUnsuccessfulInstallation", ReplyAction="http://tempuri.org/IRegisterUserService/NotifyUnsuccessfulInstallationRespo" +
            "nse")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Services.Resource.ResourceFault), Action="http://tempuri.org/IRegisterUserService/NotifyUnsuccessfulInstallationResourceFau" +
            "ltFault", Name="ResourceFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Services.Reso" +
            "urce")]
        System.IAsyncResult BeginNotifyUnsuccessfulInstallation(string username, byte[] zippedLogFiles, System.AsyncCallback callback, object asyncState);
        
        void EndNotifyUnsuccessfulInstallation(System.IAsyncResult result);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class RegisterUserServiceWCFClient : System.ServiceModel.ClientBase<IRegisterUserService>, IRegisterUserService {
        private System.ServiceModel.ClientBase<IRegisterUserService>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<IRegisterUserService>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IRegisterUserService>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<IRegisterUserService>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public RegisterUserServiceWCFClient() {
        }
        
        public RegisterUserServiceWCFClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public RegisterUserServiceWCFClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RegisterUserServiceWCFClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RegisterUserServiceWCFClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        System.IAsyncResult IRegisterUserService.BeginGetSessionUserContext(string userId, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSessionUserContext(userId, password, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Utilities.SessionUserContext IRegisterUserService.EndGetSessionUserContext(System.IAsyncResult result) {
            return base.Channel.EndGetSessionUserContext(result);
        }
        
        System.IAsyncResult IRegisterUserService.BeginGetPasswordUserContext(string userId, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPasswordUserContext(userId, password, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext IRegisterUserService.EndGetPasswordUserContext(System.IAsyncResult result) {
            return base.Channel.EndGetPasswordUserContext(result);
        }
        
        System.IAsyncResult IRegisterUserService.BeginGetGuestUserContext(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGuestUserContext(callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Utilities.GuestUserContext IRegisterUserService.EndGetGuestUserContext(System.IAsyncResult result) {
            return base.Channel.EndGetGuestUserContext(result);
        }
        
        System.IAsyncResult IRegisterUserService.BeginSendGuidToEmail(string email, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSendGuidToEmail(email, callback, asyncState);
        }
        
        string IRegisterUserService.EndSendGuidToEmail(System.IAsyncResult result) {
            return base.Channel.EndSendGuidToEmail(result);
        }
        
        System.IAsyncResult IRegisterUserService.BeginCreateAccount(string email, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateAccount(email, password, callback, asyncState);
        }
        
        void IRegisterUserService.EndCreateAccount(System.IAsyncResult result) {
            base.Channel.EndCreateAccount(result);
        }
        
        System.IAsyncResult IRegisterUserService.BeginAccountExists(string email, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAccountExists(email, callback, asyncState);
        }
        
        bool IRegisterUserService.EndAccountExists(System.IAsyncResult result) {
            return base.Channel.EndAccountExists(result);
        }
        
        System.IAsyncResult IRegisterUserService.BeginNotifySuccessfulInstallation(string username, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginNotifySuccessfulInstallation(username, callback, asyncState);
        }
        
        void IRegisterUserService.EndNotifySuccessfulInstallation(System.IAsyncResult result) {
            base.Channel.EndNotifySuccessfulInstallation(result);
        }
        
        System.IAsyncResult IRegisterUserService.BeginNotifyUnsuccessfulInstallation(string username, byte[] zippedLogFiles, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginNotifyUnsuccessfulInstallation(username, zippedLogFiles, callback, asyncState);
        }
        
        void IRegisterUserService.EndNotifyUnsuccessfulInstallation(System.IAsyncResult result) {
            base.Channel.EndNotifyUnsuccessfulInstallation(result);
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
                System.ServiceModel.ClientBase<IRegisterUserService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IRegisterUserService>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<IRegisterUserService>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<IRegisterUserService>.EndOperationDelegate(this.OnEndOpen);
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
                System.ServiceModel.ClientBase<IRegisterUserService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IRegisterUserService>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<IRegisterUserService>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<IRegisterUserService>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override IRegisterUserService CreateChannel() {
            return new RegisterUserServiceClientChannel(this);
        }
        
        public virtual TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(string userId, string password) {
            System.IAsyncResult asyncResult = ((IRegisterUserService)(this)).BeginGetSessionUserContext(userId, password, null, null);
            return ((IRegisterUserService)(this)).EndGetSessionUserContext(asyncResult);
        }
        
        public virtual TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password) {
            System.IAsyncResult asyncResult = ((IRegisterUserService)(this)).BeginGetPasswordUserContext(userId, password, null, null);
            return ((IRegisterUserService)(this)).EndGetPasswordUserContext(asyncResult);
        }
        
        public virtual TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext() {
            System.IAsyncResult asyncResult = ((IRegisterUserService)(this)).BeginGetGuestUserContext(null, null);
            return ((IRegisterUserService)(this)).EndGetGuestUserContext(asyncResult);
        }
        
        public virtual string SendGuidToEmail(string email) {
            System.IAsyncResult asyncResult = ((IRegisterUserService)(this)).BeginSendGuidToEmail(email, null, null);
            return ((IRegisterUserService)(this)).EndSendGuidToEmail(asyncResult);
        }
        
        public virtual void CreateAccount(string email, string password) {
            System.IAsyncResult asyncResult = ((IRegisterUserService)(this)).BeginCreateAccount(email, password, null, null);
            ((IRegisterUserService)(this)).EndCreateAccount(asyncResult);
        }
        
        public virtual bool AccountExists(string email) {
            System.IAsyncResult asyncResult = ((IRegisterUserService)(this)).BeginAccountExists(email, null, null);
            return ((IRegisterUserService)(this)).EndAccountExists(asyncResult);
        }
        
        public virtual void NotifySuccessfulInstallation(string username) {
            System.IAsyncResult asyncResult = ((IRegisterUserService)(this)).BeginNotifySuccessfulInstallation(username, null, null);
            ((IRegisterUserService)(this)).EndNotifySuccessfulInstallation(asyncResult);
        }
        
        public virtual void NotifyUnsuccessfulInstallation(string username, byte[] zippedLogFiles) {
            System.IAsyncResult asyncResult = ((IRegisterUserService)(this)).BeginNotifyUnsuccessfulInstallation(username, zippedLogFiles, null, null);
            ((IRegisterUserService)(this)).EndNotifyUnsuccessfulInstallation(asyncResult);
        }
        
        private class RegisterUserServiceClientChannel : ChannelBase<IRegisterUserService>, IRegisterUserService {
            
            public RegisterUserServiceClientChannel(System.ServiceModel.ClientBase<IRegisterUserService> client) : 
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
            
            public System.IAsyncResult BeginSendGuidToEmail(string email, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = email;
                System.IAsyncResult _result = base.BeginInvoke("SendGuidToEmail", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSendGuidToEmail(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SendGuidToEmail", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginCreateAccount(string email, string password, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = email;
                _args[1] = password;
                System.IAsyncResult _result = base.BeginInvoke("CreateAccount", _args, callback, asyncState);
                return _result;
            }
            
            public void EndCreateAccount(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("CreateAccount", _args, result);
            }
            
            public System.IAsyncResult BeginAccountExists(string email, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = email;
                System.IAsyncResult _result = base.BeginInvoke("AccountExists", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndAccountExists(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("AccountExists", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginNotifySuccessfulInstallation(string username, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = username;
                System.IAsyncResult _result = base.BeginInvoke("NotifySuccessfulInstallation", _args, callback, asyncState);
                return _result;
            }
            
            public void EndNotifySuccessfulInstallation(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("NotifySuccessfulInstallation", _args, result);
            }
            
            public System.IAsyncResult BeginNotifyUnsuccessfulInstallation(string username, byte[] zippedLogFiles, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = username;
                _args[1] = zippedLogFiles;
                System.IAsyncResult _result = base.BeginInvoke("NotifyUnsuccessfulInstallation", _args, callback, asyncState);
                return _result;
            }
            
            public void EndNotifyUnsuccessfulInstallation(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("NotifyUnsuccessfulInstallation", _args, result);
            }
        }
    }
}
