namespace Decisions.Samples.Services
{
    using System.ServiceModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName = "Decisions.Samples.Services.IInitialLandingBehaviorService")]
    public interface IInitialLandingBehaviorService
    {
        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/IAuthenticatedService/GetSessionUserContext", ReplyAction = "http://tempuri.org/IAuthenticatedService/GetSessionUserContextResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        System.IAsyncResult BeginGetSessionUserContext(string userId, string password, System.AsyncCallback callback, object asyncState);

        TorveNor.ServiceLayer.Utilities.SessionUserContext EndGetSessionUserContext(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/IAuthenticatedService/GetPasswordUserContext", ReplyAction = "http://tempuri.org/IAuthenticatedService/GetPasswordUserContextResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        System.IAsyncResult BeginGetPasswordUserContext(string userId, string password, System.AsyncCallback callback, object asyncState);

        TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext EndGetPasswordUserContext(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/IAuthenticatedService/GetGuestUserContext", ReplyAction = "http://tempuri.org/IAuthenticatedService/GetGuestUserContextResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        System.IAsyncResult BeginGetGuestUserContext(System.AsyncCallback callback, object asyncState);

        TorveNor.ServiceLayer.Utilities.GuestUserContext EndGetGuestUserContext(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/IInitialLandingBehaviorService/GetCMSSite", ReplyAction = "http://tempuri.org/IInitialLandingBehaviorService/GetCMSSiteResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action = "http://tempuri.org/FrameworkFaultAction", Name = "FrameworkFault", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        System.IAsyncResult BeginGetCMSSite(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string CMSFolderId, System.AsyncCallback callback, object asyncState);

        CMSSiteData EndGetCMSSite(System.IAsyncResult result);
    }
}
