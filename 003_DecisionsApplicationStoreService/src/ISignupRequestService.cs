namespace Decisions.ApplicationStore.Service.AppStore {
    using System;
    using System.ServiceModel;
    using TorveNor.Data.ORMapper;
    using TorveNor.ServiceLayer.Utilities;
    using System.Security;
    using TorveNor.ServiceLayer;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(ConfigurationName="Decisions.ApplicationStore.Service.AppStore.ISignupRequestService")]
    public interface ISignupRequestService {
        
        [OperationContract(Action="http://tempuri.org/IAuthenticatedService/GetSessionUserContext", ReplyAction="http://tempuri.org/IAuthenticatedService/GetSessionUserContextResponse")]
        [FaultContract(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(string userId, string password);
        
        [OperationContract(Action="http://tempuri.org/IAuthenticatedService/GetPasswordUserContext", ReplyAction="http://tempuri.org/IAuthenticatedService/GetPasswordUserContextResponse")]
        [FaultContract(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password);
        
        [OperationContract(Action="http://tempuri.org/IAuthenticatedService/GetGuestUserContext", ReplyAction="http://tempuri.org/IAuthenticatedService/GetGuestUserContextResponse")]
        [FaultContract(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext();
        
        [OperationContract(Action="http://tempuri.org/IBaseEntityServiceOf_SignupRequest/Exists", ReplyAction="http://tempuri.org/IBaseEntityServiceOf_SignupRequest/ExistsResponse")]
        [FaultContract(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        bool Exists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id);
        
        [OperationContract(Action="http://tempuri.org/IBaseEntityServiceOf_SignupRequest/GetByFolderID", ReplyAction="http://tempuri.org/IBaseEntityServiceOf_SignupRequest/GetByFolderIDResponse")]
        [FaultContract(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        SignupRequest[] GetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID);
        
        [OperationContract(Action="http://tempuri.org/IBaseEntityServiceOf_SignupRequest/GetByID", ReplyAction="http://tempuri.org/IBaseEntityServiceOf_SignupRequest/GetByIDResponse")]
        [FaultContract(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        SignupRequest GetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id);
        
        [OperationContract(Action="http://tempuri.org/IBaseEntityServiceOf_SignupRequest/GetAll", ReplyAction="http://tempuri.org/IBaseEntityServiceOf_SignupRequest/GetAllResponse")]
        [FaultContract(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        SignupRequest[] GetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext);
        
        [OperationContract(Action="http://tempuri.org/IBaseEntityServiceOf_SignupRequest/Save", ReplyAction="http://tempuri.org/IBaseEntityServiceOf_SignupRequest/SaveResponse")]
        [FaultContract(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        void Save(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, SignupRequest entity);
        
        [OperationContract(Action="http://tempuri.org/IBaseEntityServiceOf_SignupRequest/Delete", ReplyAction="http://tempuri.org/IBaseEntityServiceOf_SignupRequest/DeleteResponse")]
        [FaultContract(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        void Delete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id);
        
        [OperationContract(Action="http://tempuri.org/IBaseEntityServiceOf_SignupRequest/Search", ReplyAction="http://tempuri.org/IBaseEntityServiceOf_SignupRequest/SearchResponse")]
        [FaultContract(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        SignupRequest[] Search(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType);
        
        [OperationContract(Action="http://tempuri.org/ISignupRequestService/CreateSignupRequest", ReplyAction="http://tempuri.org/ISignupRequestService/CreateSignupRequestResponse")]
        [FaultContract(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        string CreateSignupRequest(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, SignupRequest request, string[] applications);
        
        [OperationContract(Action="http://tempuri.org/ISignupRequestService/GetSignupRequest", ReplyAction="http://tempuri.org/ISignupRequestService/GetSignupRequestResponse")]
        [FaultContract(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        SignupRequest GetSignupRequest(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string requestId);
        
        [OperationContract(Action="http://tempuri.org/ISignupRequestService/SetSignupRequestAvailability", ReplyAction="http://tempuri.org/ISignupRequestService/SetSignupRequestAvailabilityResponse")]
        [FaultContract(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        void SetSignupRequestAvailability(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string requestId, bool isAvailable);
        
        [OperationContract(Action="http://tempuri.org/ISignupRequestService/CreateAssignmentForRequest", ReplyAction="http://tempuri.org/ISignupRequestService/CreateAssignmentForRequestResponse")]
        [FaultContract(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        void CreateAssignmentForRequest(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, SignupRequest request);
        
        [OperationContract(Action="http://tempuri.org/ISignupRequestService/CreateAssignmentWhenRequestExpired", ReplyAction="http://tempuri.org/ISignupRequestService/CreateAssignmentWhenRequestExpiredResponse")]
        [FaultContract(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        void CreateAssignmentWhenRequestExpired(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, SignupRequest request);
    }
}
