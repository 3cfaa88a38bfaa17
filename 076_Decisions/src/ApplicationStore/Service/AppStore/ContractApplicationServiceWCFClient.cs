namespace Decisions.ApplicationStore.Service.AppStore {
    /// <summary>
    /// This code wraps and invokes a WCF Client
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ContractApplicationServiceWCFClient : System.ServiceModel.ClientBase<Decisions.ApplicationStore.Service.AppStore.IContractApplicationService>, Decisions.ApplicationStore.Service.AppStore.IContractApplicationService {
        
        public ContractApplicationServiceWCFClient() {
        }
        
        public ContractApplicationServiceWCFClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ContractApplicationServiceWCFClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ContractApplicationServiceWCFClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ContractApplicationServiceWCFClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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

        public bool Exists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            return base.Channel.Exists(userContext, id);
        }

        public Decisions.ApplicationStore.Service.AppStore.ContractApplication[] GetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            return base.Channel.GetByFolderID(userContext, folderID);
        }

        public Decisions.ApplicationStore.Service.AppStore.ContractApplication[] GetByIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] ids) {
            return base.Channel.GetByIDs(userContext, ids);
        }

        public Decisions.ApplicationStore.Service.AppStore.ContractApplication GetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            return base.Channel.GetByID(userContext, id);
        }

        public Decisions.ApplicationStore.Service.AppStore.ContractApplication[] GetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            return base.Channel.GetAll(userContext);
        }

        public void Save(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.ApplicationStore.Service.AppStore.ContractApplication entity) {
            base.Channel.Save(userContext, entity);
        }

        public void Delete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            base.Channel.Delete(userContext, id);
        }

        public Decisions.ApplicationStore.Service.AppStore.ContractApplication[] Search(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType) {
            return base.Channel.Search(userContext, searchFor, matchType);
        }

        public Decisions.ApplicationStore.Service.AppStore.ContractApplication[] SaveList(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.ApplicationStore.Service.AppStore.ContractApplication[] entities) {
            return base.Channel.SaveList(userContext, entities);
        }

        public string AddContractApplication(TorveNor.ServiceLayer.Utilities.AbstractUserContext auc, string contractFolderId, string applicationFolderId) {
            return base.Channel.AddContractApplication(auc, contractFolderId, applicationFolderId);
        }

        public Decisions.ApplicationStore.Service.AppStore.ContractApplication GetContractApplication(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string contractFolderId, string applicationFolderId) {
            return base.Channel.GetContractApplication(userContext, contractFolderId, applicationFolderId);
        }

        public Decisions.ApplicationStore.Service.AppStore.ContractApplication[] GetContractApplications(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string contractFolderId) {
            return base.Channel.GetContractApplications(userContext, contractFolderId);
        }

        public void SetContractApplications(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string contractFolderId, string[] applicationNames) {
            base.Channel.SetContractApplications(userContext, contractFolderId, applicationNames);
        }
    }
}
