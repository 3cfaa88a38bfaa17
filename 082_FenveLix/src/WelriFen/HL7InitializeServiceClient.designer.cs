namespace WelriFen {
    public class HL7InitializeServiceClient {
        private TorveNor.Log log = new TorveNor.Log("HL7InitializeServiceClient");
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
        
        public virtual TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(string userId, string password) {
            string profileKey = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InitializeService", "GetSessionUserContext");
            System.ServiceModel.Channels.Binding bindingFinal;
            if ((this.Binding == null)) {
                bindingFinal = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                bindingFinal = this.Binding;
            }
            string urlFinal;
            if ((this.Url == null)) {
                urlFinal = (TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InitializeService");
            }
            else {
                urlFinal = this.Url;
            }
            WelriFen.IHL7InitializeService proxy = new HL7.HL7InitializeServiceWCFClient(bindingFinal, new System.ServiceModel.EndpointAddress(urlFinal));
            System.DateTime startDate = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug((object)null, "[CLIENT] [GetSessionUserContext] calling");
                TorveNor.ClientsProfiler.CallingApi(profileKey);
                System.IAsyncResult asyncResult = proxy.BeginGetSessionUserContext(userId, password, null, null);
                TorveNor.ServiceLayer.Utilities.SessionUserContext retVal = proxy.EndGetSessionUserContext(asyncResult);
                return retVal;
            }
            catch (System.Exception ex) {
                log.LogError((object)null, ex, "[CLIENT] [GetSessionUserContext] error calling");
                throw;
            }
            finally {
                log.LogDebug((object)null, "[CLIENT] [GetSessionUserContext] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startDate).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileKey);
            }
        }
        
        public virtual TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password) {
            string profileKey = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InitializeService", "GetPasswordUserContext");
            System.ServiceModel.Channels.Binding bindingFinal;
            if ((this.Binding == null)) {
                bindingFinal = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                bindingFinal = this.Binding;
            }
            string urlFinal;
            if ((this.Url == null)) {
                urlFinal = (TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InitializeService");
            }
            else {
                urlFinal = this.Url;
            }
            WelriFen.IHL7InitializeService proxy = new HL7.HL7InitializeServiceWCFClient(bindingFinal, new System.ServiceModel.EndpointAddress(urlFinal));
            System.DateTime startDate = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug((object)null, "[CLIENT] [GetPasswordUserContext] calling");
                TorveNor.ClientsProfiler.CallingApi(profileKey);
                System.IAsyncResult asyncResult = proxy.BeginGetPasswordUserContext(userId, password, null, null);
                TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext retVal = proxy.EndGetPasswordUserContext(asyncResult);
                return retVal;
            }
            catch (System.Exception ex) {
                log.LogError((object)null, ex, "[CLIENT] [GetPasswordUserContext] error calling");
                throw;
            }
            finally {
                log.LogDebug((object)null, "[CLIENT] [GetPasswordUserContext] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startDate).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileKey);
            }
        }
        
        public virtual TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext() {
            string profileKey = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InitializeService", "GetGuestUserContext");
            System.ServiceModel.Channels.Binding bindingFinal;
            if ((this.Binding == null)) {
                bindingFinal = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                bindingFinal = this.Binding;
            }
            string urlFinal;
            if ((this.Url == null)) {
                urlFinal = (TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InitializeService");
            }
            else {
                urlFinal = this.Url;
            }
            WelriFen.IHL7InitializeService proxy = new HL7.HL7InitializeServiceWCFClient(bindingFinal, new System.ServiceModel.EndpointAddress(urlFinal));
            System.DateTime startDate = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug((object)null, "[CLIENT] [GetGuestUserContext] calling");
                TorveNor.ClientsProfiler.CallingApi(profileKey);
                System.IAsyncResult asyncResult = proxy.BeginGetGuestUserContext(null, null);
                TorveNor.ServiceLayer.Utilities.GuestUserContext retVal = proxy.EndGetGuestUserContext(asyncResult);
                return retVal;
            }
            catch (System.Exception ex) {
                log.LogError((object)null, ex, "[CLIENT] [GetGuestUserContext] error calling");
                throw;
            }
            finally {
                log.LogDebug((object)null, "[CLIENT] [GetGuestUserContext] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startDate).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileKey);
            }
        }
    }
}
