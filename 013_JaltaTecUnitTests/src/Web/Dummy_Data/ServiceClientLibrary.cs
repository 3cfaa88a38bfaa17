namespace JaltaTec.UnitTests.Web.Dummy_Data {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DummyEntity", Namespace="http://schemas.datacontract.org/2004/07/JaltaTec.UnitTests.We" +
        "b.Dummy_Data")]
    public class DummyEntity : TorveNor.ServiceLayer.AbstractFolderEntity {
        
        private int AgeField;
        
        private string IdField;
        
        private string NameField;
        
        private string OccupationField;
        
        private int PercentField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Age {
            get {
                return this.AgeField;
            }
            set {
                this.AgeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Occupation {
            get {
                return this.OccupationField;
            }
            set {
                this.OccupationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Percent {
            get {
                return this.PercentField;
            }
            set {
                this.PercentField = value;
            }
        }
    }
    
    public class DummyEntityServiceClient {
        
        private static void CloseClient(JaltaTec.UnitTests.Web.Dummy_Data.IDummyEntityService client) {
            System.ServiceModel.ICommunicationObject channel = client as System.ServiceModel.ICommunicationObject;
            if (channel == null)
                return;
            try {
                if (channel.State == System.ServiceModel.CommunicationState.Faulted)
                    channel.Abort();
                else
                    channel.Close();
            }
            catch (System.Exception) {
                channel.Abort();
            }
        }
        
        private string url;
        
        private System.ServiceModel.Channels.Binding binding;
        
        private TorveNor.Log log = new TorveNor.Log("DummyEntityServiceClient");
        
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
            string apiClientProfileId = TorveNor.ClientsProfiler.CreateApiCall("JaltaTec.UnitTests.Web.Dummy_Data.IDummyEntityService", "GetSessionUserContext");
            System.ServiceModel.Channels.Binding useBinding;
            string useUrl;
            JaltaTec.UnitTests.Web.Dummy_Data.IDummyEntityService serviceClient;
            System.DateTime startTime;
            if ((this.Binding == null)) {
                useBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                useBinding = this.Binding;
            }
            if ((this.Url == null)) {
                useUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "DummyEntityService");
            }
            else {
                useUrl = this.Url;
            }
            serviceClient = new JaltaTec.UnitTests.Web.Dummy_Data.DummyEntityServiceWCFClient(useBinding, new System.ServiceModel.EndpointAddress(useUrl));
            startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetSessionUserContext] calling");
                TorveNor.ClientsProfiler.CallingApi(apiClientProfileId);
                System.IAsyncResult result = serviceClient.BeginGetSessionUserContext(userId, password, null, null);
                return serviceClient.EndGetSessionUserContext(result);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [GetSessionUserContext] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [GetSessionUserContext] [END] : " 
                            + (System.Math.Round(TorveNor.Utilities.DateUtilities.Now().Subtract(startTime).TotalSeconds, 2) 
                            + "s")));
                TorveNor.ClientsProfiler.Done(apiClientProfileId);
                CloseClient(serviceClient);
            }
        }

        public virtual TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password) {
            string apiClientProfileId = TorveNor.ClientsProfiler.CreateApiCall("JaltaTec.UnitTests.Web.Dummy_Data.IDummyEntityService", "GetPasswordUserContext");
            System.ServiceModel.Channels.Binding useBinding;
            string useUrl;
            JaltaTec.UnitTests.Web.Dummy_Data.IDummyEntityService serviceClient;
            System.DateTime startTime;
            if ((this.Binding == null)) {
                useBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                useBinding = this.Binding;
            }
            if ((this.Url == null)) {
                useUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "DummyEntityService");
            }
            else {
                useUrl = this.Url;
            }
            serviceClient = new JaltaTec.UnitTests.Web.Dummy_Data.DummyEntityServiceWCFClient(useBinding, new System.ServiceModel.EndpointAddress(useUrl));
            startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetPasswordUserContext] calling");
                TorveNor.ClientsProfiler.CallingApi(apiClientProfileId);
                System.IAsyncResult result = serviceClient.BeginGetPasswordUserContext(userId, password, null, null);
                return serviceClient.EndGetPasswordUserContext(result);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [GetPasswordUserContext] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [GetPasswordUserContext] [END] : " 
                            + (System.Math.Round(TorveNor.Utilities.DateUtilities.Now().Subtract(startTime).TotalSeconds, 2) 
                            + "s")));
                TorveNor.ClientsProfiler.Done(apiClientProfileId);
                CloseClient(serviceClient);
            }
        }

        public virtual TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext() {
            string apiClientProfileId = TorveNor.ClientsProfiler.CreateApiCall("JaltaTec.UnitTests.Web.Dummy_Data.IDummyEntityService", "GetGuestUserContext");
            System.ServiceModel.Channels.Binding useBinding;
            string useUrl;
            JaltaTec.UnitTests.Web.Dummy_Data.IDummyEntityService serviceClient;
            System.DateTime startTime;
            if ((this.Binding == null)) {
                useBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                useBinding = this.Binding;
            }
            if ((this.Url == null)) {
                useUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "DummyEntityService");
            }
            else {
                useUrl = this.Url;
            }
            serviceClient = new JaltaTec.UnitTests.Web.Dummy_Data.DummyEntityServiceWCFClient(useBinding, new System.ServiceModel.EndpointAddress(useUrl));
            startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetGuestUserContext] calling");
                TorveNor.ClientsProfiler.CallingApi(apiClientProfileId);
                System.IAsyncResult result = serviceClient.BeginGetGuestUserContext(null, null);
                return serviceClient.EndGetGuestUserContext(result);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [GetGuestUserContext] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [GetGuestUserContext] [END] : " 
                            + (System.Math.Round(TorveNor.Utilities.DateUtilities.Now().Subtract(startTime).TotalSeconds, 2) 
                            + "s")));
                TorveNor.ClientsProfiler.Done(apiClientProfileId);
                CloseClient(serviceClient);
            }
        }

        public virtual bool Exists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            string apiClientProfileId = TorveNor.ClientsProfiler.CreateApiCall("JaltaTec.UnitTests.Web.Dummy_Data.IDummyEntityService", "Exists");
            System.ServiceModel.Channels.Binding useBinding;
            string useUrl;
            JaltaTec.UnitTests.Web.Dummy_Data.IDummyEntityService serviceClient;
            System.DateTime startTime;
            if ((this.Binding == null)) {
                useBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                useBinding = this.Binding;
            }
            if ((this.Url == null)) {
                useUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "DummyEntityService");
            }
            else {
                useUrl = this.Url;
            }
            serviceClient = new JaltaTec.UnitTests.Web.Dummy_Data.DummyEntityServiceWCFClient(useBinding, new System.ServiceModel.EndpointAddress(useUrl));
            startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [Exists] calling");
                TorveNor.ClientsProfiler.CallingApi(apiClientProfileId);
                System.IAsyncResult result = serviceClient.BeginExists(userContext, id, null, null);
                return serviceClient.EndExists(result);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [Exists] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [Exists] [END] : " 
                            + (System.Math.Round(TorveNor.Utilities.DateUtilities.Now().Subtract(startTime).TotalSeconds, 2) 
                            + "s")));
                TorveNor.ClientsProfiler.Done(apiClientProfileId);
                CloseClient(serviceClient);
            }
        }

        public virtual JaltaTec.UnitTests.Web.Dummy_Data.DummyEntity[] GetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            string apiClientProfileId = TorveNor.ClientsProfiler.CreateApiCall("JaltaTec.UnitTests.Web.Dummy_Data.IDummyEntityService", "GetByFolderID");
            System.ServiceModel.Channels.Binding useBinding;
            string useUrl;
            JaltaTec.UnitTests.Web.Dummy_Data.IDummyEntityService serviceClient;
            System.DateTime startTime;
            if ((this.Binding == null)) {
                useBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                useBinding = this.Binding;
            }
            if ((this.Url == null)) {
                useUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "DummyEntityService");
            }
            else {
                useUrl = this.Url;
            }
            serviceClient = new JaltaTec.UnitTests.Web.Dummy_Data.DummyEntityServiceWCFClient(useBinding, new System.ServiceModel.EndpointAddress(useUrl));
            startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetByFolderID] calling");
                TorveNor.ClientsProfiler.CallingApi(apiClientProfileId);
                System.IAsyncResult result = serviceClient.BeginGetByFolderID(userContext, folderID, null, null);
                return serviceClient.EndGetByFolderID(result);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [GetByFolderID] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [GetByFolderID] [END] : " 
                            + (System.Math.Round(TorveNor.Utilities.DateUtilities.Now().Subtract(startTime).TotalSeconds, 2) 
                            + "s")));
                TorveNor.ClientsProfiler.Done(apiClientProfileId);
                CloseClient(serviceClient);
            }
        }

        public virtual JaltaTec.UnitTests.Web.Dummy_Data.DummyEntity GetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            string apiClientProfileId = TorveNor.ClientsProfiler.CreateApiCall("JaltaTec.UnitTests.Web.Dummy_Data.IDummyEntityService", "GetByID");
            System.ServiceModel.Channels.Binding useBinding;
            string useUrl;
            JaltaTec.UnitTests.Web.Dummy_Data.IDummyEntityService serviceClient;
            System.DateTime startTime;
            if ((this.Binding == null)) {
                useBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                useBinding = this.Binding;
            }
            if ((this.Url == null)) {
                useUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "DummyEntityService");
            }
            else {
                useUrl = this.Url;
            }
            serviceClient = new JaltaTec.UnitTests.Web.Dummy_Data.DummyEntityServiceWCFClient(useBinding, new System.ServiceModel.EndpointAddress(useUrl));
            startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetByID] calling");
                TorveNor.ClientsProfiler.CallingApi(apiClientProfileId);
                System.IAsyncResult result = serviceClient.BeginGetByID(userContext, id, null, null);
                return serviceClient.EndGetByID(result);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [GetByID] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [GetByID] [END] : " 
                            + (System.Math.Round(TorveNor.Utilities.DateUtilities.Now().Subtract(startTime).TotalSeconds, 2) 
                            + "s")));
                TorveNor.ClientsProfiler.Done(apiClientProfileId);
                CloseClient(serviceClient);
            }
        }

        public virtual JaltaTec.UnitTests.Web.Dummy_Data.DummyEntity[] GetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            string apiClientProfileId = TorveNor.ClientsProfiler.CreateApiCall("JaltaTec.UnitTests.Web.Dummy_Data.IDummyEntityService", "GetAll");
            System.ServiceModel.Channels.Binding useBinding;
            string useUrl;
            JaltaTec.UnitTests.Web.Dummy_Data.IDummyEntityService serviceClient;
            System.DateTime startTime;
            if ((this.Binding == null)) {
                useBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                useBinding = this.Binding;
            }
            if ((this.Url == null)) {
                useUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "DummyEntityService");
            }
            else {
                useUrl = this.Url;
            }
            serviceClient = new JaltaTec.UnitTests.Web.Dummy_Data.DummyEntityServiceWCFClient(useBinding, new System.ServiceModel.EndpointAddress(useUrl));
            startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetAll] calling");
                TorveNor.ClientsProfiler.CallingApi(apiClientProfileId);
                System.IAsyncResult result = serviceClient.BeginGetAll(userContext, null, null);
                return serviceClient.EndGetAll(result);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [GetAll] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [GetAll] [END] : " 
                            + (System.Math.Round(TorveNor.Utilities.DateUtilities.Now().Subtract(startTime).TotalSeconds, 2) 
                            + "s")));
                TorveNor.ClientsProfiler.Done(apiClientProfileId);
                CloseClient(serviceClient);
            }
        }

        public virtual void Save(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, JaltaTec.UnitTests.Web.Dummy_Data.DummyEntity entity) {
            string apiClientProfileId = TorveNor.ClientsProfiler.CreateApiCall("JaltaTec.UnitTests.Web.Dummy_Data.IDummyEntityService", "Save");
            System.ServiceModel.Channels.Binding useBinding;
            string useUrl;
            JaltaTec.UnitTests.Web.Dummy_Data.IDummyEntityService serviceClient;
            System.DateTime startTime;
            if ((this.Binding == null)) {
                useBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                useBinding = this.Binding;
            }
            if ((this.Url == null)) {
                useUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "DummyEntityService");
            }
            else {
                useUrl = this.Url;
            }
            serviceClient = new JaltaTec.UnitTests.Web.Dummy_Data.DummyEntityServiceWCFClient(useBinding, new System.ServiceModel.EndpointAddress(useUrl));
            startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [Save] calling");
                TorveNor.ClientsProfiler.CallingApi(apiClientProfileId);
                System.IAsyncResult result = serviceClient.BeginSave(userContext, entity, null, null);
                serviceClient.EndSave(result);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [Save] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [Save] [END] : " 
                            + (System.Math.Round(TorveNor.Utilities.DateUtilities.Now().Subtract(startTime).TotalSeconds, 2) 
                            + "s")));
                TorveNor.ClientsProfiler.Done(apiClientProfileId);
                CloseClient(serviceClient);
            }
        }

        public virtual void Delete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            string apiClientProfileId = TorveNor.ClientsProfiler.CreateApiCall("JaltaTec.UnitTests.Web.Dummy_Data.IDummyEntityService", "Delete");
            System.ServiceModel.Channels.Binding useBinding;
            string useUrl;
            JaltaTec.UnitTests.Web.Dummy_Data.IDummyEntityService serviceClient;
            System.DateTime startTime;
            if ((this.Binding == null)) {
                useBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                useBinding = this.Binding;
            }
            if ((this.Url == null)) {
                useUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "DummyEntityService");
            }
            else {
                useUrl = this.Url;
            }
            serviceClient = new JaltaTec.UnitTests.Web.Dummy_Data.DummyEntityServiceWCFClient(useBinding, new System.ServiceModel.EndpointAddress(useUrl));
            startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [Delete] calling");
                TorveNor.ClientsProfiler.CallingApi(apiClientProfileId);
                System.IAsyncResult result = serviceClient.BeginDelete(userContext, id, null, null);
                serviceClient.EndDelete(result);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [Delete] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [Delete] [END] : " 
                            + (System.Math.Round(TorveNor.Utilities.DateUtilities.Now().Subtract(startTime).TotalSeconds, 2) 
                            + "s")));
                TorveNor.ClientsProfiler.Done(apiClientProfileId);
                CloseClient(serviceClient);
            }
        }

        public virtual JaltaTec.UnitTests.Web.Dummy_Data.DummyEntity[] Search(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType) {
            string apiClientProfileId = TorveNor.ClientsProfiler.CreateApiCall("JaltaTec.UnitTests.Web.Dummy_Data.IDummyEntityService", "Search");
            System.ServiceModel.Channels.Binding useBinding;
            string useUrl;
            JaltaTec.UnitTests.Web.Dummy_Data.IDummyEntityService serviceClient;
            System.DateTime startTime;
            if ((this.Binding == null)) {
                useBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                useBinding = this.Binding;
            }
            if ((this.Url == null)) {
                useUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "DummyEntityService");
            }
            else {
                useUrl = this.Url;
            }
            serviceClient = new JaltaTec.UnitTests.Web.Dummy_Data.DummyEntityServiceWCFClient(useBinding, new System.ServiceModel.EndpointAddress(useUrl));
            startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [Search] calling");
                TorveNor.ClientsProfiler.CallingApi(apiClientProfileId);
                System.IAsyncResult result = serviceClient.BeginSearch(userContext, searchFor, matchType, null, null);
                return serviceClient.EndSearch(result);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [Search] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [Search] [END] : " 
                            + (System.Math.Round(TorveNor.Utilities.DateUtilities.Now().Subtract(startTime).TotalSeconds, 2) 
                            + "s")));
                TorveNor.ClientsProfiler.Done(apiClientProfileId);
                CloseClient(serviceClient);
            }
        }
    }
}
