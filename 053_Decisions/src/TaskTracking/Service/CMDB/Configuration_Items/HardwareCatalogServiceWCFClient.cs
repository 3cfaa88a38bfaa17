namespace Decisions.TaskTracking.Service.CMDB.Configuration_Items {

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class HardwareCatalogServiceWCFClient : System.ServiceModel.ClientBase<IHardwareCatalogService>, IHardwareCatalogService {

        /// <remarks/>
        public HardwareCatalogServiceWCFClient() {
        }

        /// <remarks/>
        public HardwareCatalogServiceWCFClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        /// <remarks/>
        public HardwareCatalogServiceWCFClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        /// <remarks/>
        public HardwareCatalogServiceWCFClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        /// <remarks/>
        public HardwareCatalogServiceWCFClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        /// <remarks/>
        public TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(string userId, string password) {
            return base.Channel.GetSessionUserContext(userId, password);
        }

        /// <remarks/>
        public TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password) {
            return base.Channel.GetPasswordUserContext(userId, password);
        }

        /// <remarks/>
        public TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext() {
            return base.Channel.GetGuestUserContext();
        }

        /// <remarks/>
        public bool Exists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            return base.Channel.Exists(userContext, id);
        }

        /// <remarks/>
        public HardwareCatalogItem[] GetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            return base.Channel.GetByFolderID(userContext, folderID);
        }

        /// <remarks/>
        public HardwareCatalogItem GetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            return base.Channel.GetByID(userContext, id);
        }

        /// <remarks/>
        public HardwareCatalogItem[] GetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            return base.Channel.GetAll(userContext);
        }

        /// <remarks/>
        public void Save(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, HardwareCatalogItem entity) {
            base.Channel.Save(userContext, entity);
        }

        /// <remarks/>
        public void Delete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            base.Channel.Delete(userContext, id);
        }

        /// <remarks/>
        public HardwareCatalogItem[] Search(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType) {
            return base.Channel.Search(userContext, searchFor, matchType);
        }

        /// <remarks/>
        public void AddHardwareCatalogItem(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, HardwareCatalogItem hardwareCatalogItem) {
            base.Channel.AddHardwareCatalogItem(userContext, hardwareCatalogItem);
        }

        /// <remarks/>
        public HardwareCatalogItem[] GetAllHardwareCatalogItem(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            return base.Channel.GetAllHardwareCatalogItem(userContext);
        }

        /// <remarks/>
        public HardwareCatalogItem[] GetAllHardwareCatalogItemByAssetType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.Tasks.Service.CMDB.ComputerType assetType) {
            return base.Channel.GetAllHardwareCatalogItemByAssetType(userContext, assetType);
        }

        /// <remarks/>
        public void CreateAssetFromHardwareCatalogItem(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, HardwareCatalogItem hardwareCatalogItem) {
            base.Channel.CreateAssetFromHardwareCatalogItem(userContext, hardwareCatalogItem);
        }

        /// <remarks/>
        public HardwareRequestSettings GetSettings(TorveNor.ServiceLayer.Utilities.AbstractUserContext user) {
            return base.Channel.GetSettings(user);
        }

        /// <remarks/>
        public void SetSettings(TorveNor.ServiceLayer.Utilities.AbstractUserContext user, HardwareRequestSettings newSettings) {
            base.Channel.SetSettings(user, newSettings);
        }
    }
}
#pragma warning restore
