namespace Decisions.TaskTracking.Service.CMDB.Configuration_Items {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class MobilePhoneCatalogWCFClient : System.ServiceModel.ClientBase<IMobilePhoneCatalog>, IMobilePhoneCatalog {
        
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
        
        public TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(string userId, string password) {
            return base.Channel.GetSessionUserContext(userId, password);
        }
        
        public TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password) {
            return base.Channel.GetPasswordUserContext(userId, password);
        }
        
        public TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext() {
            return base.Channel.GetGuestUserContext();
        }
        
        public void AddMobilePhoneDevice(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, MobileDeviceCatalogItem catalogItem) {
            base.Channel.AddMobilePhoneDevice(userContext, catalogItem);
        }
        
        public void DeleteMobilePhoneDevice(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, MobileDeviceCatalogItem catalogItem) {
            base.Channel.DeleteMobilePhoneDevice(userContext, catalogItem);
        }
        
        public void EditMobilePhoneDevice(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, MobileDeviceCatalogItem catalogItem) {
            base.Channel.EditMobilePhoneDevice(userContext, catalogItem);
        }
        
        public void AddMobilePhoneCarrier(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, MobilePhoneCarrier carrier) {
            base.Channel.AddMobilePhoneCarrier(userContext, carrier);
        }
        
        public void DeleteMobilePhoneCarrier(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, MobilePhoneCarrier mobilePhoneCarrier) {
            base.Channel.DeleteMobilePhoneCarrier(userContext, mobilePhoneCarrier);
        }
        
        public void EditMobilePhoneCarrier(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, MobilePhoneCarrier mobilePhoneCarrier) {
            base.Channel.EditMobilePhoneCarrier(userContext, mobilePhoneCarrier);
        }
        
        public void AddMobilePhoneCarrierPlan(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, MobilePhoneCarrierPlan mobileCarrierPlan) {
            base.Channel.AddMobilePhoneCarrierPlan(userContext, mobileCarrierPlan);
        }
        
        public void DeleteMobilePhoneCarrierPlan(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, MobilePhoneCarrierPlan mobileCarrierPlan) {
            base.Channel.DeleteMobilePhoneCarrierPlan(userContext, mobileCarrierPlan);
        }
        
        public void EditMobilePhoneCarrierPlan(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, MobilePhoneCarrierPlan mobileCarrierPlan) {
            base.Channel.EditMobilePhoneCarrierPlan(userContext, mobileCarrierPlan);
        }
        
        public void CreateMobilePhoneAsset(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string name, MobileDeviceCatalogItem catalogItem, MobilePhoneCarrier mobilePhoneCarrier, string phoneNumber, string assetTag, string serialNumber, string owner) {
            base.Channel.CreateMobilePhoneAsset(userContext, name, catalogItem, mobilePhoneCarrier, phoneNumber, assetTag, serialNumber, owner);
        }
        
        public MobilePhoneCarrier[] GetAllMobilePhoneCarriers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            return base.Channel.GetAllMobilePhoneCarriers(userContext);
        }
        
        public MobileDeviceCatalogItem[] GetAllMobileDeviceCatalogItems(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            return base.Channel.GetAllMobileDeviceCatalogItems(userContext);
        }
        
        public MobilePhoneCarrierPlan[] GetAllMobilePhoneCarrierPlan(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            return base.Channel.GetAllMobilePhoneCarrierPlan(userContext);
        }
        
        public MobileRequestSettings GetMobileSettings(TorveNor.ServiceLayer.Utilities.AbstractUserContext user) {
            return base.Channel.GetMobileSettings(user);
        }
        
        public void SaveMobileSettings(TorveNor.ServiceLayer.Utilities.AbstractUserContext user, MobileRequestSettings newSettings) {
            base.Channel.SaveMobileSettings(user, newSettings);
        }
    }
}
