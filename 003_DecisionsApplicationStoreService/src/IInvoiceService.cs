namespace Decisions.ApplicationStore.Service.AppStore {
    using System;
    using System.ServiceModel;
    using TorveNor.Data.ORMapper;
    using TorveNor.ServiceLayer.Utilities;
    using System.Security;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(ConfigurationName="Decisions.ApplicationStore.Service.AppStore.IInvoiceService")]
    public interface IInvoiceService {
        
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
        
        [OperationContract(Action="http://tempuri.org/IBaseEntityServiceOf_Invoice/Exists", ReplyAction="http://tempuri.org/IBaseEntityServiceOf_Invoice/ExistsResponse")]
        [FaultContract(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        bool Exists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id);
        
        [OperationContract(Action="http://tempuri.org/IBaseEntityServiceOf_Invoice/GetByFolderID", ReplyAction="http://tempuri.org/IBaseEntityServiceOf_Invoice/GetByFolderIDResponse")]
        [FaultContract(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        Invoice[] GetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID);
        
        [OperationContract(Action="http://tempuri.org/IBaseEntityServiceOf_Invoice/GetByID", ReplyAction="http://tempuri.org/IBaseEntityServiceOf_Invoice/GetByIDResponse")]
        [FaultContract(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        Invoice GetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id);
        
        [OperationContract(Action="http://tempuri.org/IBaseEntityServiceOf_Invoice/GetAll", ReplyAction="http://tempuri.org/IBaseEntityServiceOf_Invoice/GetAllResponse")]
        [FaultContract(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        Invoice[] GetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext);
        
        [OperationContract(Action="http://tempuri.org/IBaseEntityServiceOf_Invoice/Save", ReplyAction="http://tempuri.org/IBaseEntityServiceOf_Invoice/SaveResponse")]
        [FaultContract(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        void Save(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Invoice entity);
        
        [OperationContract(Action="http://tempuri.org/IBaseEntityServiceOf_Invoice/Delete", ReplyAction="http://tempuri.org/IBaseEntityServiceOf_Invoice/DeleteResponse")]
        [FaultContract(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        void Delete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id);
        
        [OperationContract(Action="http://tempuri.org/IBaseEntityServiceOf_Invoice/Search", ReplyAction="http://tempuri.org/IBaseEntityServiceOf_Invoice/SearchResponse")]
        [FaultContract(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        Invoice[] Search(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType);

        [OperationContract(Action="http://tempuri.org/IInvoiceService/AddInvoice", ReplyAction="http://tempuri.org/IInvoiceService/AddInvoiceResponse")]
        [FaultContract(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        void AddInvoice(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Invoice invoice);
        
        [OperationContract(Action="http://tempuri.org/IInvoiceService/GetInvoice", ReplyAction="http://tempuri.org/IInvoiceService/GetInvoiceResponse")]
        [FaultContract(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        Invoice GetInvoice(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string invoiceId);
        
        [OperationContract(Action="http://tempuri.org/IInvoiceService/GetInvoicesByFolderId", ReplyAction="http://tempuri.org/IInvoiceService/GetInvoicesByFolderIdResponse")]
        [FaultContract(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        Invoice[] GetInvoicesByFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId);
        
        [OperationContract(Action="http://tempuri.org/IInvoiceService/DeleteDocument", ReplyAction="http://tempuri.org/IInvoiceService/DeleteDocumentResponse")]
        [FaultContract(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        void DeleteDocument(TorveNor.ServiceLayer.Utilities.AbstractUserContext user, string invoiceId);
    }
}
