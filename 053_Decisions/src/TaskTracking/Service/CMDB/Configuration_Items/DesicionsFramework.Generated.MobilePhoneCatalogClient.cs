namespace Decisions.TaskTracking.Service.CMDB.Configuration_Items {
    /// <summary>
    /// This file is auto-generated. Do not edit.
    /// </summary>
    public class MobilePhoneCatalogClient {
        
        private TorveNor.Log log = new TorveNor.Log("MobilePhoneCatalogClient");
        
        private string url;
        
        private System.ServiceModel.Channels.Binding binding;
        
        public virtual string Url {
            get {
                return this.url;
            }
            set {
                this.url = value;
            }
        }
        
        public virtual System.ServiceModel.Channels.Binding Binding {
            get {
                return this.binding;
            }
            set {
                this.binding = value;
            }
        }
        
        private static void CloseClient(Decisions.TaskTracking.Service.CMDB.Configuration_Items.IMobilePhoneCatalog client) {
            System.ServiceModel.ICommunicationObject channel = client as System.ServiceModel.ICommunicationObject;
            if ((channel == null)) {
                return;
            }
            try {
                if ((channel.State == System.ServiceModel.CommunicationState.Faulted)) {
                    channel.Abort();
                }
                else {
                    channel.Close();
                }
            }
            catch (System.Exception) {
                channel.Abort();
            }
        }
        
        public virtual TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(string userId, string password) {
            string apiCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.CMDB.Configuration_Items.IMobilePhoneCatalog", "GetSessionUserContext");
            System.ServiceModel.Channels.Binding currentBinding;
            if ((this.Binding == null)) {
                currentBinding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                currentBinding = this.Binding;
            }
            string currentUrl;
            if ((this.Url == null)) {
                currentUrl = (TorveNor.ServiceClientFactory.BaseUrl + "MobilePhoneCatalogService");
            }
            else {
                currentUrl = this.Url;
            }
            Decisions.TaskTracking.Service.CMDB.Configuration_Items.IMobilePhoneCatalog client = new Decisions.TaskTracking.Service.CMDB.Configuration_Items.MobilePhoneCatalogWCFClient(currentBinding, new System.ServiceModel.EndpointAddress(currentUrl));
            System.DateTime now = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetSessionUserContext] calling", new object[0]);
                TorveNor.ClientsProfiler.CallingApi(apiCallID);
                return client.GetSessionUserContext(userId, password);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [GetSessionUserContext] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [GetSessionUserContext] [END] : " 
                            + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - now).TotalSeconds, 2)) + "s");
                TorveNor.ClientsProfiler.Done(apiCallID);
                CloseClient(client);
            }
        }
        
        public virtual TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password) {
            string apiCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.CMDB.Configuration_Items.IMobilePhoneCatalog", "GetPasswordUserContext");
            System.ServiceModel.Channels.Binding currentBinding;
            if ((this.Binding == null)) {
                currentBinding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                currentBinding = this.Binding;
            }
            string currentUrl;
            if ((this.Url == null)) {
                currentUrl = (TorveNor.ServiceClientFactory.BaseUrl + "MobilePhoneCatalogService");
            }
            else {
                currentUrl = this.Url;
            }
            Decisions.TaskTracking.Service.CMDB.Configuration_Items.IMobilePhoneCatalog client = new Decisions.TaskTracking.Service.CMDB.Configuration_Items.MobilePhoneCatalogWCFClient(currentBinding, new System.ServiceModel.EndpointAddress(currentUrl));
            System.DateTime now = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetPasswordUserContext] calling", new object[0]);
                TorveNor.ClientsProfiler.CallingApi(apiCallID);
                return client.GetPasswordUserContext(userId, password);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [GetPasswordUserContext] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [GetPasswordUserContext] [END] : " 
                            + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - now).TotalSeconds, 2)) + "s");
                TorveNor.ClientsProfiler.Done(apiCallID);
                CloseClient(client);
            }
        }
        
        public virtual TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext() {
            string apiCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.CMDB.Configuration_Items.IMobilePhoneCatalog", "GetGuestUserContext");
            System.ServiceModel.Channels.Binding currentBinding;
            if ((this.Binding == null)) {
                currentBinding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                currentBinding = this.Binding;
            }
            string currentUrl;
            if ((this.Url == null)) {
                currentUrl = (TorveNor.ServiceClientFactory.BaseUrl + "MobilePhoneCatalogService");
            }
            else {
                currentUrl = this.Url;
            }
            Decisions.TaskTracking.Service.CMDB.Configuration_Items.IMobilePhoneCatalog client = new Decisions.TaskTracking.Service.CMDB.Configuration_Items.MobilePhoneCatalogWCFClient(currentBinding, new System.ServiceModel.EndpointAddress(currentUrl));
            System.DateTime now = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetGuestUserContext] calling", new object[0]);
                TorveNor.ClientsProfiler.CallingApi(apiCallID);
                return client.GetGuestUserContext();
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [GetGuestUserContext] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [GetGuestUserContext] [END] : " 
                            + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - now).TotalSeconds, 2)) + "s");
                TorveNor.ClientsProfiler.Done(apiCallID);
                CloseClient(client);
            }
        }
        
        public virtual void AddMobilePhoneDevice(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, MobileDeviceCatalogItem catalogItem) {
            string apiCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.CMDB.Configuration_Items.IMobilePhoneCatalog", "AddMobilePhoneDevice");
            System.ServiceModel.Channels.Binding currentBinding;
            if ((this.Binding == null)) {
                currentBinding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                currentBinding = this.Binding;
            }
            string currentUrl;
            if ((this.Url == null)) {
                currentUrl = (TorveNor.ServiceClientFactory.BaseUrl + "MobilePhoneCatalogService");
            }
            else {
                currentUrl = this.Url;
            }
            Decisions.TaskTracking.Service.CMDB.Configuration_Items.IMobilePhoneCatalog client = new Decisions.TaskTracking.Service.CMDB.Configuration_Items.MobilePhoneCatalogWCFClient(currentBinding, new System.ServiceModel.EndpointAddress(currentUrl));
            System.DateTime now = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [AddMobilePhoneDevice] calling", new object[0]);
                TorveNor.ClientsProfiler.CallingApi(apiCallID);
                client.AddMobilePhoneDevice(userContext, catalogItem);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [AddMobilePhoneDevice] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [AddMobilePhoneDevice] [END] : " 
                            + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - now).TotalSeconds, 2)) + "s");
                TorveNor.ClientsProfiler.Done(apiCallID);
                CloseClient(client);
            }
        }
        
        public virtual void DeleteMobilePhoneDevice(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, MobileDeviceCatalogItem catalogItem) {
            string apiCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.CMDB.Configuration_Items.IMobilePhoneCatalog", "DeleteMobilePhoneDevice");
            System.ServiceModel.Channels.Binding currentBinding;
            if ((this.Binding == null)) {
                currentBinding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                currentBinding = this.Binding;
            }
            string currentUrl;
            if ((this.Url == null)) {
                currentUrl = (TorveNor.ServiceClientFactory.BaseUrl + "MobilePhoneCatalogService");
            }
            else {
                currentUrl = this.Url;
            }
            Decisions.TaskTracking.Service.CMDB.Configuration_Items.IMobilePhoneCatalog client = new Decisions.TaskTracking.Service.CMDB.Configuration_Items.MobilePhoneCatalogWCFClient(currentBinding, new System.ServiceModel.EndpointAddress(currentUrl));
            System.DateTime now = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [DeleteMobilePhoneDevice] calling", new object[0]);
                TorveNor.ClientsProfiler.CallingApi(apiCallID);
                client.DeleteMobilePhoneDevice(userContext, catalogItem);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [DeleteMobilePhoneDevice] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [DeleteMobilePhoneDevice] [END] : " 
                            + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - now).TotalSeconds, 2)) + "s");
                TorveNor.ClientsProfiler.Done(apiCallID);
                CloseClient(client);
            }
        }
        
        public virtual void EditMobilePhoneDevice(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, MobileDeviceCatalogItem catalogItem) {
            string apiCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.CMDB.Configuration_Items.IMobilePhoneCatalog", "EditMobilePhoneDevice");
            System.ServiceModel.Channels.Binding currentBinding;
            if ((this.Binding == null)) {
                currentBinding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                currentBinding = this.Binding;
            }
            string currentUrl;
            if ((this.Url == null)) {
                currentUrl = (TorveNor.ServiceClientFactory.BaseUrl + "MobilePhoneCatalogService");
            }
            else {
                currentUrl = this.Url;
            }
            Decisions.TaskTracking.Service.CMDB.Configuration_Items.IMobilePhoneCatalog client = new Decisions.TaskTracking.Service.CMDB.Configuration_Items.MobilePhoneCatalogWCFClient(currentBinding, new System.ServiceModel.EndpointAddress(currentUrl));
            System.DateTime now = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [EditMobilePhoneDevice] calling", new object[0]);
                TorveNor.ClientsProfiler.CallingApi(apiCallID);
                client.EditMobilePhoneDevice(userContext, catalogItem);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [EditMobilePhoneDevice] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [EditMobilePhoneDevice] [END] : " 
                            + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - now).TotalSeconds, 2)) + "s");
                TorveNor.ClientsProfiler.Done(apiCallID);
                CloseClient(client);
            }
        }
        
        public virtual void AddMobilePhoneCarrier(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, MobilePhoneCarrier carrier) {
            string apiCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.CMDB.Configuration_Items.IMobilePhoneCatalog", "AddMobilePhoneCarrier");
            System.ServiceModel.Channels.Binding currentBinding;
            if ((this.Binding == null)) {
                currentBinding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                currentBinding = this.Binding;
            }
            string currentUrl;
            if ((this.Url == null)) {
                currentUrl = (TorveNor.ServiceClientFactory.BaseUrl + "MobilePhoneCatalogService");
            }
            else {
                currentUrl = this.Url;
            }
            Decisions.TaskTracking.Service.CMDB.Configuration_Items.IMobilePhoneCatalog client = new Decisions.TaskTracking.Service.CMDB.Configuration_Items.MobilePhoneCatalogWCFClient(currentBinding, new System.ServiceModel.EndpointAddress(currentUrl));
            System.DateTime now = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [AddMobilePhoneCarrier] calling", new object[0]);
                TorveNor.ClientsProfiler.CallingApi(apiCallID);
                client.AddMobilePhoneCarrier(userContext, carrier);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [AddMobilePhoneCarrier] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [AddMobilePhoneCarrier] [END] : " 
                            + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - now).TotalSeconds, 2)) + "s");
                TorveNor.ClientsProfiler.Done(apiCallID);
                CloseClient(client);
            }
        }
        
        public virtual void DeleteMobilePhoneCarrier(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, MobilePhoneCarrier mobilePhoneCarrier) {
            string apiCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.CMDB.Configuration_Items.IMobilePhoneCatalog", "DeleteMobilePhoneCarrier");
            System.ServiceModel.Channels.Binding currentBinding;
            if ((this.Binding == null)) {
                currentBinding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                currentBinding = this.Binding;
            }
            string currentUrl;
            if ((this.Url == null)) {
                currentUrl = (TorveNor.ServiceClientFactory.BaseUrl + "MobilePhoneCatalogService");
            }
            else {
                currentUrl = this.Url;
            }
            Decisions.TaskTracking.Service.CMDB.Configuration_Items.IMobilePhoneCatalog client = new Decisions.TaskTracking.Service.CMDB.Configuration_Items.MobilePhoneCatalogWCFClient(currentBinding, new System.ServiceModel.EndpointAddress(currentUrl));
            System.DateTime now = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [DeleteMobilePhoneCarrier] calling", new object[0]);
                TorveNor.ClientsProfiler.CallingApi(apiCallID);
                client.DeleteMobilePhoneCarrier(userContext, mobilePhoneCarrier);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [DeleteMobilePhoneCarrier] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [DeleteMobilePhoneCarrier] [END] : " 
                            + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - now).TotalSeconds, 2)) + "s");
                TorveNor.ClientsProfiler.Done(apiCallID);
                CloseClient(client);
            }
        }
        
        public virtual void EditMobilePhoneCarrier(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, MobilePhoneCarrier mobilePhoneCarrier) {
            string apiCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.CMDB.Configuration_Items.IMobilePhoneCatalog", "EditMobilePhoneCarrier");
            System.ServiceModel.Channels.Binding currentBinding;
            if ((this.Binding == null)) {
                currentBinding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                currentBinding = this.Binding;
            }
            string currentUrl;
            if ((this.Url == null)) {
                currentUrl = (TorveNor.ServiceClientFactory.BaseUrl + "MobilePhoneCatalogService");
            }
            else {
                currentUrl = this.Url;
            }
            Decisions.TaskTracking.Service.CMDB.Configuration_Items.IMobilePhoneCatalog client = new Decisions.TaskTracking.Service.CMDB.Configuration_Items.MobilePhoneCatalogWCFClient(currentBinding, new System.ServiceModel.EndpointAddress(currentUrl));
            System.DateTime now = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [EditMobilePhoneCarrier] calling", new object[0]);
                TorveNor.ClientsProfiler.CallingApi(apiCallID);
                client.EditMobilePhoneCarrier(userContext, mobilePhoneCarrier);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [EditMobilePhoneCarrier] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [EditMobilePhoneCarrier] [END] : " 
                            + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - now).TotalSeconds, 2)) + "s");
                TorveNor.ClientsProfiler.Done(apiCallID);
                CloseClient(client);
            }
        }
        
        public virtual void AddMobilePhoneCarrierPlan(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, MobilePhoneCarrierPlan mobileCarrierPlan) {
            string apiCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.CMDB.Configuration_Items.IMobilePhoneCatalog", "AddMobilePhoneCarrierPlan");
            System.ServiceModel.Channels.Binding currentBinding;
            if ((this.Binding == null)) {
                currentBinding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                currentBinding = this.Binding;
            }
            string currentUrl;
            if ((this.Url == null)) {
                currentUrl = (TorveNor.ServiceClientFactory.BaseUrl + "MobilePhoneCatalogService");
            }
            else {
                currentUrl = this.Url;
            }
            Decisions.TaskTracking.Service.CMDB.Configuration_Items.IMobilePhoneCatalog client = new Decisions.TaskTracking.Service.CMDB.Configuration_Items.MobilePhoneCatalogWCFClient(currentBinding, new System.ServiceModel.EndpointAddress(currentUrl));
            System.DateTime now = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [AddMobilePhoneCarrierPlan] calling", new object[0]);
                TorveNor.ClientsProfiler.CallingApi(apiCallID);
                client.AddMobilePhoneCarrierPlan(userContext, mobileCarrierPlan);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [AddMobilePhoneCarrierPlan] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [AddMobilePhoneCarrierPlan] [END] : " 
                            + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - now).TotalSeconds, 2)) + "s");
                TorveNor.ClientsProfiler.Done(apiCallID);
                CloseClient(client);
            }
        }
        
        public virtual void DeleteMobilePhoneCarrierPlan(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, MobilePhoneCarrierPlan mobileCarrierPlan) {
            string apiCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.CMDB.Configuration_Items.IMobilePhoneCatalog", "DeleteMobilePhoneCarrierPlan");
            System.ServiceModel.Channels.Binding currentBinding;
            if ((this.Binding == null)) {
                currentBinding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                currentBinding = this.Binding;
            }
            string currentUrl;
            if ((this.Url == null)) {
                currentUrl = (TorveNor.ServiceClientFactory.BaseUrl + "MobilePhoneCatalogService");
            }
            else {
                currentUrl = this.Url;
            }
            Decisions.TaskTracking.Service.CMDB.Configuration_Items.IMobilePhoneCatalog client = new Decisions.TaskTracking.Service.CMDB.Configuration_Items.MobilePhoneCatalogWCFClient(currentBinding, new System.ServiceModel.EndpointAddress(currentUrl));
            System.DateTime now = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [DeleteMobilePhoneCarrierPlan] calling", new object[0]);
                TorveNor.ClientsProfiler.CallingApi(apiCallID);
                client.DeleteMobilePhoneCarrierPlan(userContext, mobileCarrierPlan);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [DeleteMobilePhoneCarrierPlan] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [DeleteMobilePhoneCarrierPlan] [END] : " 
                            + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - now).TotalSeconds, 2)) + "s");
                TorveNor.ClientsProfiler.Done(apiCallID);
                CloseClient(client);
            }
        }
        
        public virtual void EditMobilePhoneCarrierPlan(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, MobilePhoneCarrierPlan mobileCarrierPlan) {
            string apiCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.CMDB.Configuration_Items.IMobilePhoneCatalog", "EditMobilePhoneCarrierPlan");
            System.ServiceModel.Channels.Binding currentBinding;
            if ((this.Binding == null)) {
                currentBinding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                currentBinding = this.Binding;
            }
            string currentUrl;
            if ((this.Url == null)) {
                currentUrl = (TorveNor.ServiceClientFactory.BaseUrl + "MobilePhoneCatalogService");
            }
            else {
                currentUrl = this.Url;
            }
            Decisions.TaskTracking.Service.CMDB.Configuration_Items.IMobilePhoneCatalog client = new Decisions.TaskTracking.Service.CMDB.Configuration_Items.MobilePhoneCatalogWCFClient(currentBinding, new System.ServiceModel.EndpointAddress(currentUrl));
            System.DateTime now = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [EditMobilePhoneCarrierPlan] calling", new object[0]);
                TorveNor.ClientsProfiler.CallingApi(apiCallID);
                client.EditMobilePhoneCarrierPlan(userContext, mobileCarrierPlan);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [EditMobilePhoneCarrierPlan] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [EditMobilePhoneCarrierPlan] [END] : " 
                            + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - now).TotalSeconds, 2)) + "s");
                TorveNor.ClientsProfiler.Done(apiCallID);
                CloseClient(client);
            }
        }
        
        public virtual void CreateMobilePhoneAsset(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string name, MobileDeviceCatalogItem catalogItem, MobilePhoneCarrier mobilePhoneCarrier, string phoneNumber, string assetTag, string serialNumber, string owner) {
            string apiCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.CMDB.Configuration_Items.IMobilePhoneCatalog", "CreateMobilePhoneAsset");
            System.ServiceModel.Channels.Binding currentBinding;
            if ((this.Binding == null)) {
                currentBinding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                currentBinding = this.Binding;
            }
            string currentUrl;
            if ((this.Url == null)) {
                currentUrl = (TorveNor.ServiceClientFactory.BaseUrl + "MobilePhoneCatalogService");
            }
            else {
                currentUrl = this.Url;
            }
            Decisions.TaskTracking.Service.CMDB.Configuration_Items.IMobilePhoneCatalog client = new Decisions.TaskTracking.Service.CMDB.Configuration_Items.MobilePhoneCatalogWCFClient(currentBinding, new System.ServiceModel.EndpointAddress(currentUrl));
            System.DateTime now = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [CreateMobilePhoneAsset] calling", new object[0]);
                TorveNor.ClientsProfiler.CallingApi(apiCallID);
                client.CreateMobilePhoneAsset(userContext, name, catalogItem, mobilePhoneCarrier, phoneNumber, assetTag, serialNumber, owner);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [CreateMobilePhoneAsset] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [CreateMobilePhoneAsset] [END] : " 
                            + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - now).TotalSeconds, 2)) + "s");
                TorveNor.ClientsProfiler.Done(apiCallID);
                CloseClient(client);
            }
        }
        
        public virtual MobilePhoneCarrier[] GetAllMobilePhoneCarriers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            string apiCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.CMDB.Configuration_Items.IMobilePhoneCatalog", "GetAllMobilePhoneCarriers");
            System.ServiceModel.Channels.Binding currentBinding;
            if ((this.Binding == null)) {
                currentBinding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                currentBinding = this.Binding;
            }
            string currentUrl;
            if ((this.Url == null)) {
                currentUrl = (TorveNor.ServiceClientFactory.BaseUrl + "MobilePhoneCatalogService");
            }
            else {
                currentUrl = this.Url;
            }
            Decisions.TaskTracking.Service.CMDB.Configuration_Items.IMobilePhoneCatalog client = new Decisions.TaskTracking.Service.CMDB.Configuration_Items.MobilePhoneCatalogWCFClient(currentBinding, new System.ServiceModel.EndpointAddress(currentUrl));
            System.DateTime now = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetAllMobilePhoneCarriers] calling", new object[0]);
                TorveNor.ClientsProfiler.CallingApi(apiCallID);
                return client.GetAllMobilePhoneCarriers(userContext);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [GetAllMobilePhoneCarriers] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [GetAllMobilePhoneCarriers] [END] : " 
                            + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - now).TotalSeconds, 2)) + "s");
                TorveNor.ClientsProfiler.Done(apiCallID);
                CloseClient(client);
            }
        }
        
        public virtual MobileDeviceCatalogItem[] GetAllMobileDeviceCatalogItems(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            string apiCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.CMDB.Configuration_Items.IMobilePhoneCatalog", "GetAllMobileDeviceCatalogItems");
            System.ServiceModel.Channels.Binding currentBinding;
            if ((this.Binding == null)) {
                currentBinding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                currentBinding = this.Binding;
            }
            string currentUrl;
            if ((this.Url == null)) {
                currentUrl = (TorveNor.ServiceClientFactory.BaseUrl + "MobilePhoneCatalogService");
            }
            else {
                currentUrl = this.Url;
            }
            Decisions.TaskTracking.Service.CMDB.Configuration_Items.IMobilePhoneCatalog client = new Decisions.TaskTracking.Service.CMDB.Configuration_Items.MobilePhoneCatalogWCFClient(currentBinding, new System.ServiceModel.EndpointAddress(currentUrl));
            System.DateTime now = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetAllMobileDeviceCatalogItems] calling", new object[0]);
                TorveNor.ClientsProfiler.CallingApi(apiCallID);
                return client.GetAllMobileDeviceCatalogItems(userContext);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [GetAllMobileDeviceCatalogItems] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [GetAllMobileDeviceCatalogItems] [END] : " 
                            + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - now).TotalSeconds, 2)) + "s");
                TorveNor.ClientsProfiler.Done(apiCallID);
                CloseClient(client);
            }
        }
        
        public virtual MobilePhoneCarrierPlan[] GetAllMobilePhoneCarrierPlan(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            string apiCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.CMDB.Configuration_Items.IMobilePhoneCatalog", "GetAllMobilePhoneCarrierPlan");
            System.ServiceModel.Channels.Binding currentBinding;
            if ((this.Binding == null)) {
                currentBinding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                currentBinding = this.Binding;
            }
            string currentUrl;
            if ((this.Url == null)) {
                currentUrl = (TorveNor.ServiceClientFactory.BaseUrl + "MobilePhoneCatalogService");
            }
            else {
                currentUrl = this.Url;
            }
            Decisions.TaskTracking.Service.CMDB.Configuration_Items.IMobilePhoneCatalog client = new Decisions.TaskTracking.Service.CMDB.Configuration_Items.MobilePhoneCatalogWCFClient(currentBinding, new System.ServiceModel.EndpointAddress(currentUrl));
            System.DateTime now = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetAllMobilePhoneCarrierPlan] calling", new object[0]);
                TorveNor.ClientsProfiler.CallingApi(apiCallID);
                return client.GetAllMobilePhoneCarrierPlan(userContext);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [GetAllMobilePhoneCarrierPlan] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [GetAllMobilePhoneCarrierPlan] [END] : " 
                            + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - now).TotalSeconds, 2)) + "s");
                TorveNor.ClientsProfiler.Done(apiCallID);
                CloseClient(client);
            }
        }
        
        public virtual MobileRequestSettings GetMobileSettings(TorveNor.ServiceLayer.Utilities.AbstractUserContext user) {
            string apiCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.CMDB.Configuration_Items.IMobilePhoneCatalog", "GetMobileSettings");
            System.ServiceModel.Channels.Binding currentBinding;
            if ((this.Binding == null)) {
                currentBinding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                currentBinding = this.Binding;
            }
            string currentUrl;
            if ((this.Url == null)) {
                currentUrl = (TorveNor.ServiceClientFactory.BaseUrl + "MobilePhoneCatalogService");
            }
            else {
                currentUrl = this.Url;
            }
            Decisions.TaskTracking.Service.CMDB.Configuration_Items.IMobilePhoneCatalog client = new Decisions.TaskTracking.Service.CMDB.Configuration_Items.MobilePhoneCatalogWCFClient(currentBinding, new System.ServiceModel.EndpointAddress(currentUrl));
            System.DateTime now = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetMobileSettings] calling", new object[0]);
                TorveNor.ClientsProfiler.CallingApi(apiCallID);
                return client.GetMobileSettings(user);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [GetMobileSettings] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [GetMobileSettings] [END] : " 
                            + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - now).TotalSeconds, 2)) + "s");
                TorveNor.ClientsProfiler.Done(apiCallID);
                CloseClient(client);
            }
        }
        
        public virtual void SaveMobileSettings(TorveNor.ServiceLayer.Utilities.AbstractUserContext user, MobileRequestSettings newSettings) {
            string apiCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.CMDB.Configuration_Items.IMobilePhoneCatalog", "SaveMobileSettings");
            System.ServiceModel.Channels.Binding currentBinding;
            if ((this.Binding == null)) {
                currentBinding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                currentBinding = this.Binding;
            }
            string currentUrl;
            if ((this.Url == null)) {
                currentUrl = (TorveNor.ServiceClientFactory.BaseUrl + "MobilePhoneCatalogService");
            }
            else {
                currentUrl = this.Url;
            }
            Decisions.TaskTracking.Service.CMDB.Configuration_Items.IMobilePhoneCatalog client = new Decisions.TaskTracking.Service.CMDB.Configuration_Items.MobilePhoneCatalogWCFClient(currentBinding, new System.ServiceModel.EndpointAddress(currentUrl));
            System.DateTime now = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [SaveMobileSettings] calling", new object[0]);
                TorveNor.ClientsProfiler.CallingApi(apiCallID);
                client.SaveMobileSettings(user, newSettings);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [SaveMobileSettings] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [SaveMobileSettings] [END] : " 
                            + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - now).TotalSeconds, 2)) + "s");
                TorveNor.ClientsProfiler.Done(apiCallID);
                CloseClient(client);
            }
        }
    }
}
