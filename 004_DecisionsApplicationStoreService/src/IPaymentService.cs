namespace Decisions.ApplicationStore.Service.AppStore {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Decisions.ApplicationStore.Service.AppStore.IPaymentService")]
    public interface IPaymentService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAuthenticatedService/GetSessionUserContext", ReplyAction="http://tempuri.org/IAuthenticatedService/GetSessionUserContextResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
            "")]
        System.IAsyncResult BeginGetSessionUserContext(string userId, string password, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Utilities.SessionUserContext EndGetSessionUserContext(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAuthenticatedService/GetPasswordUserContext", ReplyAction="http://tempuri.org/IAuthenticatedService/GetPasswordUserContextResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
            "")]
        System.IAsyncResult BeginGetPasswordUserContext(string userId, string password, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext EndGetPasswordUserContext(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAuthenticatedService/GetGuestUserContext", ReplyAction="http://tempuri.org/IAuthenticatedService/GetGuestUserContextResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
            "")]
        System.IAsyncResult BeginGetGuestUserContext(System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Utilities.GuestUserContext EndGetGuestUserContext(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IBaseEntityServiceOf_Payment/Exists", ReplyAction="http://tempuri.org/IBaseEntityServiceOf_Payment/ExistsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
            "")]
        System.IAsyncResult BeginExists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState);
        
        bool EndExists(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IBaseEntityServiceOf_Payment/GetByFolderID", ReplyAction="http://tempuri.org/IBaseEntityServiceOf_Payment/GetByFolderIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
            "")]
        System.IAsyncResult BeginGetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState);
        
        Payment[] EndGetByFolderID(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IBaseEntityServiceOf_Payment/GetByID", ReplyAction="http://tempuri.org/IBaseEntityServiceOf_Payment/GetByIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
            "")]
        System.IAsyncResult BeginGetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState);
        
        Payment EndGetByID(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IBaseEntityServiceOf_Payment/GetAll", ReplyAction="http://tempuri.org/IBaseEntityServiceOf_Payment/GetAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
            "")]
        System.IAsyncResult BeginGetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState);
        
        Payment[] EndGetAll(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IBaseEntityServiceOf_Payment/Save", ReplyAction="http://tempuri.org/IBaseEntityServiceOf_Payment/SaveResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
            "")]
        System.IAsyncResult BeginSave(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Payment entity, System.AsyncCallback callback, object asyncState);
        
        void EndSave(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IBaseEntityServiceOf_Payment/Delete", ReplyAction="http://tempuri.org/IBaseEntityServiceOf_Payment/DeleteResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
            "")]
        System.IAsyncResult BeginDelete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState);
        
        void EndDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IBaseEntityServiceOf_Payment/Search", ReplyAction="http://tempuri.org/IBaseEntityServiceOf_Payment/SearchResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
            "")]
        System.IAsyncResult BeginSearch(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType, System.AsyncCallback callback, object asyncState);
        
        Payment[] EndSearch(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPaymentService/AddPayment", ReplyAction="http://tempuri.org/IPaymentService/AddPaymentResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
            "")]
        System.IAsyncResult BeginAddPayment(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Payment payment, System.AsyncCallback callback, object asyncState);
        
        void EndAddPayment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPaymentService/AddCardPayment", ReplyAction="http://tempuri.org/IPaymentService/AddCardPaymentResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
            "")]
        System.IAsyncResult BeginAddCardPayment(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, CardPayment payment, System.AsyncCallback callback, object asyncState);
        
        void EndAddCardPayment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPaymentService/GetPayment", ReplyAction="http://tempuri.org/IPaymentService/GetPaymentResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
            "")]
        System.IAsyncResult BeginGetPayment(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string paymentId, System.AsyncCallback callback, object asyncState);
        
        Payment EndGetPayment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPaymentService/GetPaymentsByFolderId", ReplyAction="http://tempuri.org/IPaymentService/GetPaymentsByFolderIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
            "")]
        System.IAsyncResult BeginGetPaymentsByFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState);
        
        Payment[] EndGetPaymentsByFolderId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPaymentService/DeletePayment", ReplyAction="http://tempuri.org/IPaymentService/DeletePaymentResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
            "")]
        System.IAsyncResult BeginDeletePayment(TorveNor.ServiceLayer.Utilities.AbstractUserContext user, string paymentId, System.AsyncCallback callback, object asyncState);
        
        void EndDeletePayment(System.IAsyncResult result);
    }
}
