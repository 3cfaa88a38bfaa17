namespace Decisions.ApplicationStore.Service.AppStore {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Decisions.ApplicationStore.Service.AppStore.ISignupRequestService")]
    public interface ISignupRequestService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAuthenticatedService/GetSessionUserContext", ReplyAction="http://tempuri.org/IAuthenticatedService/GetSessionUserContextResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.U" +
            "tilities")]
        TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(string userId, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAuthenticatedService/GetPasswordUserContext", ReplyAction="http://tempuri.org/IAuthenticatedService/GetPasswordUserContextResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.U" +
            "tilities")]
        TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAuthenticatedService/GetGuestUserContext", ReplyAction="http://tempuri.org/IAuthenticatedService/GetGuestUserContextResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.U" +
            "tilities")]
        TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBaseEntityServiceOf_SignupRequest/Exists", ReplyAction="http://tempuri.org/IBaseEntityServiceOf_SignupRequest/ExistsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.U" +
            "tilities")]
        bool Exists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBaseEntityServiceOf_SignupRequest/GetByFolderID", ReplyAction="http://tempuri.org/IBaseEntityServiceOf_SignupRequest/GetByFolderIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.U" +
            "tilities")]
        Decisions.ApplicationStore.Service.AppStore.SignupRequest[] GetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBaseEntityServiceOf_SignupRequest/GetByID", ReplyAction="http://tempuri.org/IBaseEntityServiceOf_SignupRequest/GetByIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.U" +
            "tilities")]
        Decisions.ApplicationStore.Service.AppStore.SignupRequest GetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBaseEntityServiceOf_SignupRequest/GetAll", ReplyAction="http://tempuri.org/IBaseEntityServiceOf_SignupRequest/GetAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.U" +
            "tilities")]
        Decisions.ApplicationStore.Service.AppStore.SignupRequest[] GetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBaseEntityServiceOf_SignupRequest/Save", ReplyAction="http://tempuri.org/IBaseEntityServiceOf_SignupRequest/SaveResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.U" +
            "tilities")]
        void Save(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.ApplicationStore.Service.AppStore.SignupRequest entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBaseEntityServiceOf_SignupRequest/Delete", ReplyAction="http://tempuri.org/IBaseEntityServiceOf_SignupRequest/DeleteResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.U" +
            "tilities")]
        void Delete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBaseEntityServiceOf_SignupRequest/Search", ReplyAction="http://tempuri.org/IBaseEntityServiceOf_SignupRequest/SearchResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.U" +
            "tilities")]
        Decisions.ApplicationStore.Service.AppStore.SignupRequest[] Search(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISignupRequestService/CreateSignupRequest", ReplyAction="http://tempuri.org/ISignupRequestService/CreateSignupRequestResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.U" +
            "tilities")]
        string CreateSignupRequest(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.ApplicationStore.Service.AppStore.SignupRequest request, string[] applications);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISignupRequestService/GetSignupRequest", ReplyAction="http://tempuri.org/ISignupRequestService/GetSignupRequestResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.U" +
            "tilities")]
        Decisions.ApplicationStore.Service.AppStore.SignupRequest GetSignupRequest(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string requestId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISignupRequestService/GetByCompanyName", ReplyAction="http://tempuri.org/ISignupRequestService/GetByCompanyNameResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.U" +
            "tilities")]
        Decisions.ApplicationStore.Service.AppStore.SignupRequest GetByCompanyName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string companyName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISignupRequestService/CanCreateCompany", ReplyAction="http://tempuri.org/ISignupRequestService/CanCreateCompanyResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.U" +
            "tilities")]
        bool CanCreateCompany(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string companyName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISignupRequestService/GetByEmailAddress", ReplyAction="http://tempuri.org/ISignupRequestService/GetByEmailAddressResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.U" +
            "tilities")]
        Decisions.ApplicationStore.Service.AppStore.SignupRequest GetByEmailAddress(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string emailAddress);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISignupRequestService/CanCreateAccount", ReplyAction="http://tempuri.org/ISignupRequestService/CanCreateAccountResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.U" +
            "tilities")]
        bool CanCreateAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string emailAddress);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISignupRequestService/GetByInstanceName", ReplyAction="http://tempuri.org/ISignupRequestService/GetByInstanceNameResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.U" +
            "tilities")]
        Decisions.ApplicationStore.Service.AppStore.SignupRequest GetByInstanceName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string instanceName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISignupRequestService/GetByInstanceDatabaseName", ReplyAction="http://tempuri.org/ISignupRequestService/GetByInstanceDatabaseNameResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.U" +
            "tilities")]
        Decisions.ApplicationStore.Service.AppStore.SignupRequest GetByInstanceDatabaseName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string dbName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISignupRequestService/CanCreateInstance", ReplyAction="http://tempuri.org/ISignupRequestService/CanCreateInstanceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.U" +
            "tilities")]
        bool CanCreateInstance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string instanceName, string dbName, string dbServerName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISignupRequestService/SetSignupRequestAvailability", ReplyAction="http://tempuri.org/ISignupRequestService/SetSignupRequestAvailabilityResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.U" +
            "tilities")]
        void SetSignupRequestAvailability(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string requestId, bool isAvailable);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISignupRequestService/CreateAssignmentForRequest", ReplyAction="http://tempuri.org/ISignupRequestService/CreateAssignmentForRequestResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.U" +
            "tilities")]
        void CreateAssignmentForRequest(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.ApplicationStore.Service.AppStore.SignupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISignupRequestService/CreateAssignmentWhenRequestExpired", ReplyAction="http://tempuri.org/ISignupRequestService/CreateAssignmentWhenRequestExpiredResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.U" +
            "tilities")]
        void CreateAssignmentWhenRequestExpired(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.ApplicationStore.Service.AppStore.SignupRequest request);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SignupRequestServiceWCFClient : System.ServiceModel.ClientBase<ISignupRequestService>, ISignupRequestService {
        
        public SignupRequestServiceWCFClient() {
        }
        
        public SignupRequestServiceWCFClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SignupRequestServiceWCFClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SignupRequestServiceWCFClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SignupRequestServiceWCFClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        public Decisions.ApplicationStore.Service.AppStore.SignupRequest[] GetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            return base.Channel.GetByFolderID(userContext, folderID);
        }
        
        public Decisions.ApplicationStore.Service.AppStore.SignupRequest GetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            return base.Channel.GetByID(userContext, id);
        }
        
        public Decisions.ApplicationStore.Service.AppStore.SignupRequest[] GetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            return base.Channel.GetAll(userContext);
        }
        
        public void Save(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.ApplicationStore.Service.AppStore.SignupRequest entity) {
            base.Channel.Save(userContext, entity);
        }
        
        public void Delete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            base.Channel.Delete(userContext, id);
        }
        
        public Decisions.ApplicationStore.Service.AppStore.SignupRequest[] Search(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType) {
            return base.Channel.Search(userContext, searchFor, matchType);
        }
        
        public string CreateSignupRequest(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.ApplicationStore.Service.AppStore.SignupRequest request, string[] applications) {
            return base.Channel.CreateSignupRequest(userContext, request, applications);
        }
        
        public Decisions.ApplicationStore.Service.AppStore.SignupRequest GetSignupRequest(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string requestId) {
            return base.Channel.GetSignupRequest(userContext, requestId);
        }
        
        public Decisions.ApplicationStore.Service.AppStore.SignupRequest GetByCompanyName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string companyName) {
            return base.Channel.GetByCompanyName(userContext, companyName);
        }
        
        public bool CanCreateCompany(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string companyName) {
            return base.Channel.CanCreateCompany(userContext, companyName);
        }
        
        public Decisions.ApplicationStore.Service.AppStore.SignupRequest GetByEmailAddress(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string emailAddress) {
            return base.Channel.GetByEmailAddress(userContext, emailAddress);
        }
        
        public bool CanCreateAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string emailAddress) {
            return base.Channel.CanCreateAccount(userContext, emailAddress);
        }
        
        public Decisions.ApplicationStore.Service.AppStore.SignupRequest GetByInstanceName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string instanceName) {
            return base.Channel.GetByInstanceName(userContext, instanceName);
        }
        
        public Decisions.ApplicationStore.Service.AppStore.SignupRequest GetByInstanceDatabaseName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string dbName) {
            return base.Channel.GetByInstanceDatabaseName(userContext, dbName);
        }
        
        public bool CanCreateInstance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string instanceName, string dbName, string dbServerName) {
            return base.Channel.CanCreateInstance(userContext, instanceName, dbName, dbServerName);
        }
        
        public void SetSignupRequestAvailability(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string requestId, bool isAvailable) {
            base.Channel.SetSignupRequestAvailability(userContext, requestId, isAvailable);
        }
        
        public void CreateAssignmentForRequest(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.ApplicationStore.Service.AppStore.SignupRequest request) {
            base.Channel.CreateAssignmentForRequest(userContext, request);
        }
        
        public void CreateAssignmentWhenRequestExpired(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.ApplicationStore.Service.AppStore.SignupRequest request) {
            base.Channel.CreateAssignmentWhenRequestExpired(userContext, request);
        }
    }
}
