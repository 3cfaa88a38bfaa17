namespace Decisions.TaskTracking.Service.CMDB.Configuration_Items {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class MobilePhoneCatalogWCFClient : System.ServiceModel.ClientBase<IMobilePhoneCatalog>, IMobilePhoneCatalog {
        private System.ServiceModel.ClientBase<IMobilePhoneCatalog>.BeginOperationDelegate onBeginOpenDelegate;
        private System.ServiceModel.ClientBase<IMobilePhoneCatalog>.EndOperationDelegate onEndOpenDelegate;
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        private System.ServiceModel.ClientBase<IMobilePhoneCatalog>.BeginOperationDelegate onBeginCloseDelegate;
        private System.ServiceModel.ClientBase<IMobilePhoneCatalog>.EndOperationDelegate onEndCloseDelegate;
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public MobilePhoneCatalogWCFClient() {
        }
        
        public MobilePhoneCatalogWCFClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public MobilePhoneCatalogWCFClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MobilePhoneCatalogWCFClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MobilePhoneCatalogWCFClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        System.IAsyncResult IMobilePhoneCatalog.BeginGetSessionUserContext(string userId, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSessionUserContext(userId, password, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Utilities.SessionUserContext IMobilePhoneCatalog.EndGetSessionUserContext(System.IAsyncResult result) {
            return base.Channel.EndGetSessionUserContext(result);
        }
        
        System.IAsyncResult IMobilePhoneCatalog.BeginGetPasswordUserContext(string userId, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPasswordUserContext(userId, password, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext IMobilePhoneCatalog.EndGetPasswordUserContext(System.IAsyncResult result) {
            return base.Channel.EndGetPasswordUserContext(result);
        }
        
        System.IAsyncResult IMobilePhoneCatalog.BeginGetGuestUserContext(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGuestUserContext(callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Utilities.GuestUserContext IMobilePhoneCatalog.EndGetGuestUserContext(System.IAsyncResult result) {
            return base.Channel.EndGetGuestUserContext(result);
        }
        
        System.IAsyncResult IMobilePhoneCatalog.BeginAddMobilePhoneDevice(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, MobileDeviceCatalogItem catalogItem, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddMobilePhoneDevice(userContext, catalogItem, callback, asyncState);
        }
        
        void IMobilePhoneCatalog.EndAddMobilePhoneDevice(System.IAsyncResult result) {
            base.Channel.EndAddMobilePhoneDevice(result);
        }
        
        System.IAsyncResult IMobilePhoneCatalog.BeginDeleteMobilePhoneDevice(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, MobileDeviceCatalogItem catalogItem, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteMobilePhoneDevice(userContext, catalogItem, callback, asyncState);
        }
        
        void IMobilePhoneCatalog.EndDeleteMobilePhoneDevice(System.IAsyncResult result) {
            base.Channel.EndDeleteMobilePhoneDevice(result);
        }
        
        System.IAsyncResult IMobilePhoneCatalog.BeginEditMobilePhoneDevice(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, MobileDeviceCatalogItem catalogItem, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEditMobilePhoneDevice(userContext, catalogItem, callback, asyncState);
        }
        
        void IMobilePhoneCatalog.EndEditMobilePhoneDevice(System.IAsyncResult result) {
            base.Channel.EndEditMobilePhoneDevice(result);
        }
        
        System.IAsyncResult IMobilePhoneCatalog.BeginAddMobilePhoneCarrier(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, MobilePhoneCarrier carrier, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddMobilePhoneCarrier(userContext, carrier, callback, asyncState);
        }
        
        void IMobilePhoneCatalog.EndAddMobilePhoneCarrier(System.IAsyncResult result) {
            base.Channel.EndAddMobilePhoneCarrier(result);
        }
        
        System.IAsyncResult IMobilePhoneCatalog.BeginDeleteMobilePhoneCarrier(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, MobilePhoneCarrier mobilePhoneCarrier, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteMobilePhoneCarrier(userContext, mobilePhoneCarrier, callback, asyncState);
        }
        
        void IMobilePhoneCatalog.EndDeleteMobilePhoneCarrier(System.IAsyncResult result) {
            base.Channel.EndDeleteMobilePhoneCarrier(result);
        }
        
        System.IAsyncResult IMobilePhoneCatalog.BeginEditMobilePhoneCarrier(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, MobilePhoneCarrier mobilePhoneCarrier, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEditMobilePhoneCarrier(userContext, mobilePhoneCarrier, callback, asyncState);
        }
        
        void IMobilePhoneCatalog.EndEditMobilePhoneCarrier(System.IAsyncResult result) {
            base.Channel.EndEditMobilePhoneCarrier(result);
        }
        
        System.IAsyncResult IMobilePhoneCatalog.BeginAddMobilePhoneCarrierPlan(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, MobilePhoneCarrierPlan mobileCarrierPlan, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddMobilePhoneCarrierPlan(userContext, mobileCarrierPlan, callback, asyncState);
        }
        
        void IMobilePhoneCatalog.EndAddMobilePhoneCarrierPlan(System.IAsyncResult result) {
            base.Channel.EndAddMobilePhoneCarrierPlan(result);
        }
        
        System.IAsyncResult IMobilePhoneCatalog.BeginDeleteMobilePhoneCarrierPlan(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, MobilePhoneCarrierPlan mobileCarrierPlan, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteMobilePhoneCarrierPlan(userContext, mobileCarrierPlan, callback, asyncState);
        }
        
        void IMobilePhoneCatalog.EndDeleteMobilePhoneCarrierPlan(System.IAsyncResult result) {
            base.Channel.EndDeleteMobilePhoneCarrierPlan(result);
        }
        
        System.IAsyncResult IMobilePhoneCatalog.BeginEditMobilePhoneCarrierPlan(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, MobilePhoneCarrierPlan mobileCarrierPlan, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEditMobilePhoneCarrierPlan(userContext, mobileCarrierPlan, callback, asyncState);
        }
        
        void IMobilePhoneCatalog.EndEditMobilePhoneCarrierPlan(System.IAsyncResult result) {
            base.Channel.EndEditMobilePhoneCarrierPlan(result);
        }
        
        System.IAsyncResult IMobilePhoneCatalog.BeginCreateMobilePhoneAsset(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string name, MobileDeviceCatalogItem catalogItem, MobilePhoneCarrier mobilePhoneCarrier, string phoneNumber, string assetTag, string serialNumber, string owner, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateMobilePhoneAsset(userContext, name, catalogItem, mobilePhoneCarrier, phoneNumber, assetTag, serialNumber, owner, callback, asyncState);
        }
        
        void IMobilePhoneCatalog.EndCreateMobilePhoneAsset(System.IAsyncResult result) {
            base.Channel.EndCreateMobilePhoneAsset(result);
        }
        
        System.IAsyncResult IMobilePhoneCatalog.BeginGetAllMobilePhoneCarriers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllMobilePhoneCarriers(userContext, callback, asyncState);
        }
        
        MobilePhoneCarrier[] IMobilePhoneCatalog.EndGetAllMobilePhoneCarriers(System.IAsyncResult result) {
            return base.Channel.EndGetAllMobilePhoneCarriers(result);
        }
        
        System.IAsyncResult IMobilePhoneCatalog.BeginGetAllMobileDeviceCatalogItems(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllMobileDeviceCatalogItems(userContext, callback, asyncState);
        }
        
        MobileDeviceCatalogItem[] IMobilePhoneCatalog.EndGetAllMobileDeviceCatalogItems(System.IAsyncResult result) {
            return base.Channel.EndGetAllMobileDeviceCatalogItems(result);
        }
        
        System.IAsyncResult IMobilePhoneCatalog.BeginGetAllMobilePhoneCarrierPlan(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllMobilePhoneCarrierPlan(userContext, callback, asyncState);
        }
        
        MobilePhoneCarrierPlan[] IMobilePhoneCatalog.EndGetAllMobilePhoneCarrierPlan(System.IAsyncResult result) {
            return base.Channel.EndGetAllMobilePhoneCarrierPlan(result);
        }
        
        System.IAsyncResult IMobilePhoneCatalog.BeginGetMobileSettings(TorveNor.ServiceLayer.Utilities.AbstractUserContext user, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMobileSettings(user, callback, asyncState);
        }
        
        MobileRequestSettings IMobilePhoneCatalog.EndGetMobileSettings(System.IAsyncResult result) {
            return base.Channel.EndGetMobileSettings(result);
        }
        
        System.IAsyncResult IMobilePhoneCatalog.BeginSaveMobileSettings(TorveNor.ServiceLayer.Utilities.AbstractUserContext user, MobileRequestSettings newSettings, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveMobileSettings(user, newSettings, callback, asyncState);
        }
        
        void IMobilePhoneCatalog.EndSaveMobileSettings(System.IAsyncResult result) {
            base.Channel.EndSaveMobileSettings(result);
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
                System.ServiceModel.ClientBase<IMobilePhoneCatalog>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobilePhoneCatalog>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<IMobilePhoneCatalog>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<IMobilePhoneCatalog>.EndOperationDelegate(this.OnEndOpen);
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
                System.ServiceModel.ClientBase<IMobilePhoneCatalog>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobilePhoneCatalog>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<IMobilePhoneCatalog>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<IMobilePhoneCatalog>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override IMobilePhoneCatalog CreateChannel() {
            return new MobilePhoneCatalogClientChannel(this);
        }
        
        public virtual TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(string userId, string password) {
            System.IAsyncResult _result = ((IMobilePhoneCatalog)(this)).BeginGetSessionUserContext(userId, password, null, null);
            return ((IMobilePhoneCatalog)(this)).EndGetSessionUserContext(_result);
        }
        
        public virtual TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password) {
            System.IAsyncResult _result = ((IMobilePhoneCatalog)(this)).BeginGetPasswordUserContext(userId, password, null, null);
            return ((IMobilePhoneCatalog)(this)).EndGetPasswordUserContext(_result);
        }
        
        public virtual TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext() {
            System.IAsyncResult _result = ((IMobilePhoneCatalog)(this)).BeginGetGuestUserContext(null, null);
            return ((IMobilePhoneCatalog)(this)).EndGetGuestUserContext(_result);
        }
        
        public virtual void AddMobilePhoneDevice(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, MobileDeviceCatalogItem catalogItem) {
            System.IAsyncResult _result = ((IMobilePhoneCatalog)(this)).BeginAddMobilePhoneDevice(userContext, catalogItem, null, null);
            ((IMobilePhoneCatalog)(this)).EndAddMobilePhoneDevice(_result);
        }
        
        public virtual void DeleteMobilePhoneDevice(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, MobileDeviceCatalogItem catalogItem) {
            System.IAsyncResult _result = ((IMobilePhoneCatalog)(this)).BeginDeleteMobilePhoneDevice(userContext, catalogItem, null, null);
            ((IMobilePhoneCatalog)(this)).EndDeleteMobilePhoneDevice(_result);
        }
        
        public virtual void EditMobilePhoneDevice(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, MobileDeviceCatalogItem catalogItem) {
            System.IAsyncResult _result = ((IMobilePhoneCatalog)(this)).BeginEditMobilePhoneDevice(userContext, catalogItem, null, null);
            ((IMobilePhoneCatalog)(this)).EndEditMobilePhoneDevice(_result);
        }
        
        public virtual void AddMobilePhoneCarrier(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, MobilePhoneCarrier carrier) {
            System.IAsyncResult _result = ((IMobilePhoneCatalog)(this)).BeginAddMobilePhoneCarrier(userContext, carrier, null, null);
            ((IMobilePhoneCatalog)(this)).EndAddMobilePhoneCarrier(_result);
        }
        
        public virtual void DeleteMobilePhoneCarrier(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, MobilePhoneCarrier mobilePhoneCarrier) {
            System.IAsyncResult _result = ((IMobilePhoneCatalog)(this)).BeginDeleteMobilePhoneCarrier(userContext, mobilePhoneCarrier, null, null);
            ((IMobilePhoneCatalog)(this)).EndDeleteMobilePhoneCarrier(_result);
        }
        
        public virtual void EditMobilePhoneCarrier(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, MobilePhoneCarrier mobilePhoneCarrier) {
            System.IAsyncResult _result = ((IMobilePhoneCatalog)(this)).BeginEditMobilePhoneCarrier(userContext, mobilePhoneCarrier, null, null);
            ((IMobilePhoneCatalog)(this)).EndEditMobilePhoneCarrier(_result);
        }
        
        public virtual void AddMobilePhoneCarrierPlan(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, MobilePhoneCarrierPlan mobileCarrierPlan) {
            System.IAsyncResult _result = ((IMobilePhoneCatalog)(this)).BeginAddMobilePhoneCarrierPlan(userContext, mobileCarrierPlan, null, null);
            ((IMobilePhoneCatalog)(this)).EndAddMobilePhoneCarrierPlan(_result);
        }
        
        public virtual void DeleteMobilePhoneCarrierPlan(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, MobilePhoneCarrierPlan mobileCarrierPlan) {
            System.IAsyncResult _result = ((IMobilePhoneCatalog)(this)).BeginDeleteMobilePhoneCarrierPlan(userContext, mobileCarrierPlan, null, null);
            ((IMobilePhoneCatalog)(this)).EndDeleteMobilePhoneCarrierPlan(_result);
        }
        
        public virtual void EditMobilePhoneCarrierPlan(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, MobilePhoneCarrierPlan mobileCarrierPlan) {
            System.IAsyncResult _result = ((IMobilePhoneCatalog)(this)).BeginEditMobilePhoneCarrierPlan(userContext, mobileCarrierPlan, null, null);
            ((IMobilePhoneCatalog)(this)).EndEditMobilePhoneCarrierPlan(_result);
        }
        
        public virtual void CreateMobilePhoneAsset(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string name, MobileDeviceCatalogItem catalogItem, MobilePhoneCarrier mobilePhoneCarrier, string phoneNumber, string assetTag, string serialNumber, string owner) {
            System.IAsyncResult _result = ((IMobilePhoneCatalog)(this)).BeginCreateMobilePhoneAsset(userContext, name, catalogItem, mobilePhoneCarrier, phoneNumber, assetTag, serialNumber, owner, null, null);
            ((IMobilePhoneCatalog)(this)).EndCreateMobilePhoneAsset(_result);
        }
        
        public virtual MobilePhoneCarrier[] GetAllMobilePhoneCarriers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult _result = ((IMobilePhoneCatalog)(this)).BeginGetAllMobilePhoneCarriers(userContext, null, null);
            return ((IMobilePhoneCatalog)(this)).EndGetAllMobilePhoneCarriers(_result);
        }
        
        public virtual MobileDeviceCatalogItem[] GetAllMobileDeviceCatalogItems(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult _result = ((IMobilePhoneCatalog)(this)).BeginGetAllMobileDeviceCatalogItems(userContext, null, null);
            return ((IMobilePhoneCatalog)(this)).EndGetAllMobileDeviceCatalogItems(_result);
        }
        
        public virtual MobilePhoneCarrierPlan[] GetAllMobilePhoneCarrierPlan(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult _result = ((IMobilePhoneCatalog)(this)).BeginGetAllMobilePhoneCarrierPlan(userContext, null, null);
            return ((IMobilePhoneCatalog)(this)).EndGetAllMobilePhoneCarrierPlan(_result);
        }
        
        public virtual MobileRequestSettings GetMobileSettings(TorveNor.ServiceLayer.Utilities.AbstractUserContext user) {
            System.IAsyncResult _result = ((IMobilePhoneCatalog)(this)).BeginGetMobileSettings(user, null, null);
            return ((IMobilePhoneCatalog)(this)).EndGetMobileSettings(_result);
        }
        
        public virtual void SaveMobileSettings(TorveNor.ServiceLayer.Utilities.AbstractUserContext user, MobileRequestSettings newSettings) {
            System.IAsyncResult _result = ((IMobilePhoneCatalog)(this)).BeginSaveMobileSettings(user, newSettings, null, null);
            ((IMobilePhoneCatalog)(this)).EndSaveMobileSettings(_result);
        }
        
        private class MobilePhoneCatalogClientChannel : System.ServiceModel.ClientBase<IMobilePhoneCatalog>.ChannelBase<IMobilePhoneCatalog>, IMobilePhoneCatalog {
            
            public MobilePhoneCatalogClientChannel(System.ServiceModel.ClientBase<IMobilePhoneCatalog> client) : 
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
            
            public System.IAsyncResult BeginAddMobilePhoneDevice(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, MobileDeviceCatalogItem catalogItem, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = catalogItem;
                System.IAsyncResult _result = base.BeginInvoke("AddMobilePhoneDevice", _args, callback, asyncState);
                return _result;
            }
            
            public void EndAddMobilePhoneDevice(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("AddMobilePhoneDevice", _args, result);
            }
            
            public System.IAsyncResult BeginDeleteMobilePhoneDevice(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, MobileDeviceCatalogItem catalogItem, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = catalogItem;
                System.IAsyncResult _result = base.BeginInvoke("DeleteMobilePhoneDevice", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeleteMobilePhoneDevice(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteMobilePhoneDevice", _args, result);
            }
            
            public System.IAsyncResult BeginEditMobilePhoneDevice(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, MobileDeviceCatalogItem catalogItem, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = catalogItem;
                System.IAsyncResult _result = base.BeginInvoke("EditMobilePhoneDevice", _args, callback, asyncState);
                return _result;
            }
            
            public void EndEditMobilePhoneDevice(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("EditMobilePhoneDevice", _args, result);
            }
            
            public System.IAsyncResult BeginAddMobilePhoneCarrier(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, MobilePhoneCarrier carrier, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = carrier;
                System.IAsyncResult _result = base.BeginInvoke("AddMobilePhoneCarrier", _args, callback, asyncState);
                return _result;
            }
            
            public void EndAddMobilePhoneCarrier(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("AddMobilePhoneCarrier", _args, result);
            }
            
            public System.IAsyncResult BeginDeleteMobilePhoneCarrier(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, MobilePhoneCarrier mobilePhoneCarrier, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = mobilePhoneCarrier;
                System.IAsyncResult _result = base.BeginInvoke("DeleteMobilePhoneCarrier", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeleteMobilePhoneCarrier(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteMobilePhoneCarrier", _args, result);
            }
            
            public System.IAsyncResult BeginEditMobilePhoneCarrier(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, MobilePhoneCarrier mobilePhoneCarrier, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = mobilePhoneCarrier;
                System.IAsyncResult _result = base.BeginInvoke("EditMobilePhoneCarrier", _args, callback, asyncState);
                return _result;
            }
            
            public void EndEditMobilePhoneCarrier(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("EditMobilePhoneCarrier", _args, result);
            }
            
            public System.IAsyncResult BeginAddMobilePhoneCarrierPlan(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, MobilePhoneCarrierPlan mobileCarrierPlan, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = mobileCarrierPlan;
                System.IAsyncResult _result = base.BeginInvoke("AddMobilePhoneCarrierPlan", _args, callback, asyncState);
                return _result;
            }
            
            public void EndAddMobilePhoneCarrierPlan(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("AddMobilePhoneCarrierPlan", _args, result);
            }
            
            public System.IAsyncResult BeginDeleteMobilePhoneCarrierPlan(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, MobilePhoneCarrierPlan mobileCarrierPlan, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = mobileCarrierPlan;
                System.IAsyncResult _result = base.BeginInvoke("DeleteMobilePhoneCarrierPlan", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeleteMobilePhoneCarrierPlan(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteMobilePhoneCarrierPlan", _args, result);
            }
            
            public System.IAsyncResult BeginEditMobilePhoneCarrierPlan(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, MobilePhoneCarrierPlan mobileCarrierPlan, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = mobileCarrierPlan;
                System.IAsyncResult _result = base.BeginInvoke("EditMobilePhoneCarrierPlan", _args, callback, asyncState);
                return _result;
            }
            
            public void EndEditMobilePhoneCarrierPlan(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("EditMobilePhoneCarrierPlan", _args, result);
            }
            
            public System.IAsyncResult BeginCreateMobilePhoneAsset(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string name, MobileDeviceCatalogItem catalogItem, MobilePhoneCarrier mobilePhoneCarrier, string phoneNumber, string assetTag, string serialNumber, string owner, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[8];
                _args[0] = userContext;
                _args[1] = name;
                _args[2] = catalogItem;
                _args[3] = mobilePhoneCarrier;
                _args[4] = phoneNumber;
                _args[5] = assetTag;
                _args[6] = serialNumber;
                _args[7] = owner;
                System.IAsyncResult _result = base.BeginInvoke("CreateMobilePhoneAsset", _args, callback, asyncState);
                return _result;
            }
            
            public void EndCreateMobilePhoneAsset(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("CreateMobilePhoneAsset", _args, result);
            }
            
            public System.IAsyncResult BeginGetAllMobilePhoneCarriers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetAllMobilePhoneCarriers", _args, callback, asyncState);
                return _result;
            }
            
            public MobilePhoneCarrier[] EndGetAllMobilePhoneCarriers(System.IAsyncResult result) {
                object[] _args = new object[0];
                MobilePhoneCarrier[] _result = ((MobilePhoneCarrier[])(base.EndInvoke("GetAllMobilePhoneCarriers", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAllMobileDeviceCatalogItems(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetAllMobileDeviceCatalogItems", _args, callback, asyncState);
                return _result;
            }
            
            public MobileDeviceCatalogItem[] EndGetAllMobileDeviceCatalogItems(System.IAsyncResult result) {
                object[] _args = new object[0];
                MobileDeviceCatalogItem[] _result = ((MobileDeviceCatalogItem[])(base.EndInvoke("GetAllMobileDeviceCatalogItems", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAllMobilePhoneCarrierPlan(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetAllMobilePhoneCarrierPlan", _args, callback, asyncState);
                return _result;
            }
            
            public MobilePhoneCarrierPlan[] EndGetAllMobilePhoneCarrierPlan(System.IAsyncResult result) {
                object[] _args = new object[0];
                MobilePhoneCarrierPlan[] _result = ((MobilePhoneCarrierPlan[])(base.EndInvoke("GetAllMobilePhoneCarrierPlan", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMobileSettings(TorveNor.ServiceLayer.Utilities.AbstractUserContext user, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = user;
                System.IAsyncResult _result = base.BeginInvoke("GetMobileSettings", _args, callback, asyncState);
                return _result;
            }
            
            public MobileRequestSettings EndGetMobileSettings(System.IAsyncResult result) {
                object[] _args = new object[0];
                MobileRequestSettings _result = ((MobileRequestSettings)(base.EndInvoke("GetMobileSettings", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveMobileSettings(TorveNor.ServiceLayer.Utilities.AbstractUserContext user, MobileRequestSettings newSettings, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = user;
                _args[1] = newSettings;
                System.IAsyncResult _result = base.BeginInvoke("SaveMobileSettings", _args, callback, asyncState);
                return _result;
            }
            
            public void EndSaveMobileSettings(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SaveMobileSettings", _args, result);
            }
        }
    }
}
