#pragma warning disable 1591

namespace Decisions.ApplicationStore.Service.AppStore {
    
    public partial class ContractServiceClient {
        
        /// <remarks>
        /// Generated from Method: GetHomeFolderIDForAccount
        /// </remarks>
        public virtual string GetHomeFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            // The key built here from the interface name and the operation name is the handle
            // passed to CallingApi and later to Done, so both profiler calls for one invocation
            // use the same value. It is built before anything that can fail, but CallingApi is
            // only reached inside the try, so a failure while creating the client leaves neither
            // profiler call made.
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetHomeFolderIDForAccount");
            System.ServiceModel.Channels.Binding inputBinding;
            string inputUrl;
            IContractService client;
            System.DateTime startTime;
            // The instance Binding wins whenever it is non-null; otherwise the factory-wide
            // binding is used. The check repeats on every call, so assigning Binding, or setting
            // it back to null, affects the next call without rebuilding this object.
            if ((this.Binding != null)) {
                inputBinding = this.Binding;
            } else {
                inputBinding = TorveNor.ServiceClientFactory.Binding;
            }
            // Url is used exactly as set. The fallback appends the service name to the factory
            // BaseUrl by plain string concatenation with no separator added. A base ending in a
            // slash, such as .../services/, yields .../services/ContractService, while a base
            // without the trailing slash has the name glued onto its last path segment.
            if ((this.Url != null)) {
                inputUrl = this.Url;
            } else {
                inputUrl = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            }
            // A new client is created for every call, so nothing from one call's channel is reused
            // by the next. Creation sits before the try, so an exception here, for example from
            // EndpointAddress when inputUrl is null or not a valid absolute URI, propagates
            // without the error log entry, the END log, the profiler calls or CloseClient.
            client = new ContractServiceWCFClient(inputBinding, new System.ServiceModel.EndpointAddress(inputUrl));
            // The start time is taken after the client exists, so the END figure covers the debug
            // log, the profiler mark and the remote call, but not channel construction.
            // DateTime.Now is local wall-clock time, so a clock adjustment during the call changes
            // the measured duration.
            startTime = System.DateTime.Now;
            try {
                this.log.LogDebug(null, "[CLIENT] [GetHomeFolderIDForAccount] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                // The return value is read from the service before the finally block runs. The END
                // log, Done and CloseClient therefore all happen before the caller receives the
                // folder id.
                return client.GetHomeFolderIDForAccount(userContext, accountId);
            }
            catch (System.Exception exception) {
                // Every exception from the try block is logged with its details and rethrown with
                // a bare throw, which keeps the original type and stack trace. The finally block
                // still runs afterwards, so a failing call leaves two log entries: the error and
                // the END timing line.
                this.log.LogError(null, exception, "[CLIENT] [GetHomeFolderIDForAccount] error calling");
                throw;
            }
            finally {
                // Elapsed time is the wall-clock difference in seconds rounded to two decimals by
                // Math.Round, which rounds midpoints to even by default. For example, a call
                // lasting 1.23456 seconds is logged as 1.23s, and one lasting 0.004 seconds as 0s.
                this.log.LogDebug(null, "[CLIENT] [GetHomeFolderIDForAccount] [END] : " + System.Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) + "s");
                // Done runs whether the try completed or threw, so each call that reached
                // CallingApi also gets a matching finish with the same key.
                TorveNor.ClientsProfiler.Done(apiCall);
                // Closing comes last, after the timing and profiler steps. It is reached whether
                // the remote call returned or threw, so the per-call client is handed to
                // CloseClient on both paths and is not used again afterwards.
                CloseClient(client);
            }
        }
        
        /// <remarks>
        /// Generated from Method: GetMyHomeFolderID
        /// </remarks>
        public virtual string GetMyHomeFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            // Same flow as GetHomeFolderIDForAccount, but only the user context is sent. The
            // result therefore depends on that context alone, not on an account id supplied by the
            // caller.
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetMyHomeFolderID");
            System.ServiceModel.Channels.Binding inputBinding;
            string inputUrl;
            IContractService client;
            System.DateTime startTime;
            if ((this.Binding != null)) {
                inputBinding = this.Binding;
            } else {
                inputBinding = TorveNor.ServiceClientFactory.Binding;
            }
            if ((this.Url != null)) {
                inputUrl = this.Url;
            } else {
                inputUrl = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            }
            client = new ContractServiceWCFClient(inputBinding, new System.ServiceModel.EndpointAddress(inputUrl));
            startTime = System.DateTime.Now;
            try {
                this.log.LogDebug(null, "[CLIENT] [GetMyHomeFolderID] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                return client.GetMyHomeFolderID(userContext);
            }
            catch (System.Exception exception) {
                this.log.LogError(null, exception, "[CLIENT] [GetMyHomeFolderID] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, "[CLIENT] [GetMyHomeFolderID] [END] : " + System.Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCall);
                CloseClient(client);
            }
        }
        
        /// <remarks>
        /// Generated from Method: SetMyDefaultFolder
        /// </remarks>
        public virtual void SetMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            // SetMyDefaultFolder returns nothing. Success shows only as a normal return, and any
            // fault from the service reaches the caller through the rethrow in the catch block.
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "SetMyDefaultFolder");
            System.ServiceModel.Channels.Binding inputBinding;
            string inputUrl;
            IContractService client;
            System.DateTime startTime;
            if ((this.Binding != null)) {
                inputBinding = this.Binding;
            } else {
                inputBinding = TorveNor.ServiceClientFactory.Binding;
            }
            if ((this.Url != null)) {
                inputUrl = this.Url;
            } else {
                inputUrl = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            }
            // Each call constructs its own ContractServiceWCFClient from the binding and address
            // resolved just above. Because the method is virtual, a subclass override replaces
            // this whole sequence for the operation, including the logging, profiling and
            // CloseClient steps, unless it calls the base method.
            client = new ContractServiceWCFClient(inputBinding, new System.ServiceModel.EndpointAddress(inputUrl));
            startTime = System.DateTime.Now;
            try {
                this.log.LogDebug(null, "[CLIENT] [SetMyDefaultFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                // The folder id is forwarded as given. This method adds no validation of its own,
                // so a null or empty id is sent to the service unchanged.
                client.SetMyDefaultFolder(userContext, folderId);
            }
            catch (System.Exception exception) {
                this.log.LogError(null, exception, "[CLIENT] [SetMyDefaultFolder] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, "[CLIENT] [SetMyDefaultFolder] [END] : " + System.Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCall);
                CloseClient(client);
            }
        }
        
        /// <remarks>
        /// Generated from Method: SetAccountDefaultFolder
        /// </remarks>
        public virtual void SetAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, string folderId) {
            // The account, group and portal variants differ from SetMyDefaultFolder only in which
            // target identifier, if any, goes with the folder id. The binding, URL, logging,
            // profiling and closing steps are identical.
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "SetAccountDefaultFolder");
            System.ServiceModel.Channels.Binding inputBinding;
            string inputUrl;
            IContractService client;
            System.DateTime startTime;
            if ((this.Binding != null)) {
                inputBinding = this.Binding;
            } else {
                inputBinding = TorveNor.ServiceClientFactory.Binding;
            }
            if ((this.Url != null)) {
                inputUrl = this.Url;
            } else {
                inputUrl = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            }
            client = new ContractServiceWCFClient(inputBinding, new System.ServiceModel.EndpointAddress(inputUrl));
            startTime = System.DateTime.Now;
            try {
                this.log.LogDebug(null, "[CLIENT] [SetAccountDefaultFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                // Arguments travel positionally as userContext, accountId, folderId. Both ids are
                // strings, so swapping them at a call site still compiles and is sent unchanged.
                client.SetAccountDefaultFolder(userContext, accountId, folderId);
            }
            catch (System.Exception exception) {
                this.log.LogError(null, exception, "[CLIENT] [SetAccountDefaultFolder] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, "[CLIENT] [SetAccountDefaultFolder] [END] : " + System.Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCall);
                CloseClient(client);
            }
        }
        
        /// <remarks>
        /// Generated from Method: SetGroupDefaultFolder
        /// </remarks>
        public virtual void SetGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId, string folderId) {
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "SetGroupDefaultFolder");
            System.ServiceModel.Channels.Binding inputBinding;
            string inputUrl;
            IContractService client;
            System.DateTime startTime;
            if ((this.Binding != null)) {
                inputBinding = this.Binding;
            } else {
                inputBinding = TorveNor.ServiceClientFactory.Binding;
            }
            if ((this.Url != null)) {
                inputUrl = this.Url;
            } else {
                inputUrl = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            }
            client = new ContractServiceWCFClient(inputBinding, new System.ServiceModel.EndpointAddress(inputUrl));
            startTime = System.DateTime.Now;
            try {
                this.log.LogDebug(null, "[CLIENT] [SetGroupDefaultFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                // groupId comes before folderId, mirroring the account variant. Both are plain
                // strings, so the compiler cannot catch them being passed in the wrong order.
                client.SetGroupDefaultFolder(userContext, groupId, folderId);
            }
            catch (System.Exception exception) {
                this.log.LogError(null, exception, "[CLIENT] [SetGroupDefaultFolder] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, "[CLIENT] [SetGroupDefaultFolder] [END] : " + System.Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCall);
                CloseClient(client);
            }
        }
        
        /// <remarks>
        /// Generated from Method: SetPortalDefaultFolder
        /// </remarks>
        public virtual void SetPortalDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "SetPortalDefaultFolder");
            System.ServiceModel.Channels.Binding inputBinding;
            string inputUrl;
            IContractService client;
            System.DateTime startTime;
            if ((this.Binding != null)) {
                inputBinding = this.Binding;
            } else {
                inputBinding = TorveNor.ServiceClientFactory.Binding;
            }
            if ((this.Url != null)) {
                inputUrl = this.Url;
            } else {
                inputUrl = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            }
            client = new ContractServiceWCFClient(inputBinding, new System.ServiceModel.EndpointAddress(inputUrl));
            startTime = System.DateTime.Now;
            try {
                this.log.LogDebug(null, "[CLIENT] [SetPortalDefaultFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                // Only the user context and folder id are sent; no portal identifier is passed, so
                // this client does not choose which portal is affected.
                client.SetPortalDefaultFolder(userContext, folderId);
            }
            catch (System.Exception exception) {
                this.log.LogError(null, exception, "[CLIENT] [SetPortalDefaultFolder] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, "[CLIENT] [SetPortalDefaultFolder] [END] : " + System.Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCall);
                CloseClient(client);
            }
        }
        
        /// <remarks>
        /// Generated from Method: ClearMyDefaultFolder
        /// </remarks>
        public virtual void ClearMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            // The Clear methods take no folder id. ClearMyDefaultFolder sends only the user
            // context, ClearGroupDefaultFolder adds groupId and ClearAccountDefaultFolder adds
            // accountId.
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "ClearMyDefaultFolder");
            System.ServiceModel.Channels.Binding inputBinding;
            string inputUrl;
            IContractService client;
            System.DateTime startTime;
            if ((this.Binding != null)) {
                inputBinding = this.Binding;
            } else {
                inputBinding = TorveNor.ServiceClientFactory.Binding;
            }
            if ((this.Url != null)) {
                inputUrl = this.Url;
            } else {
                inputUrl = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            }
            client = new ContractServiceWCFClient(inputBinding, new System.ServiceModel.EndpointAddress(inputUrl));
            startTime = System.DateTime.Now;
            try {
                this.log.LogDebug(null, "[CLIENT] [ClearMyDefaultFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                // As with the Set variants, a void Clear call gives the caller no result to
                // inspect. Returning normally after the finally block is the only sign the request
                // went through.
                client.ClearMyDefaultFolder(userContext);
            }
            catch (System.Exception exception) {
                this.log.LogError(null, exception, "[CLIENT] [ClearMyDefaultFolder] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, "[CLIENT] [ClearMyDefaultFolder] [END] : " + System.Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCall);
                CloseClient(client);
            }
        }
        
        /// <remarks>
        /// Generated from Method: ClearGroupDefaultFolder
        /// </remarks>
        public virtual void ClearGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId) {
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "ClearGroupDefaultFolder");
            System.ServiceModel.Channels.Binding inputBinding;
            string inputUrl;
            IContractService client;
            System.DateTime startTime;
            if ((this.Binding != null)) {
                inputBinding = this.Binding;
            } else {
                inputBinding = TorveNor.ServiceClientFactory.Binding;
            }
            if ((this.Url != null)) {
                inputUrl = this.Url;
            } else {
                inputUrl = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            }
            client = new ContractServiceWCFClient(inputBinding, new System.ServiceModel.EndpointAddress(inputUrl));
            startTime = System.DateTime.Now;
            try {
                this.log.LogDebug(null, "[CLIENT] [ClearGroupDefaultFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                // groupId is the only target sent with the context, and it is forwarded without
                // any check for null or empty values.
                client.ClearGroupDefaultFolder(userContext, groupId);
            }
            catch (System.Exception exception) {
                this.log.LogError(null, exception, "[CLIENT] [ClearGroupDefaultFolder] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, "[CLIENT] [ClearGroupDefaultFolder] [END] : " + System.Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCall);
                CloseClient(client);
            }
        }
        
        /// <remarks>
        /// Generated from Method: ClearAccountDefaultFolder
        /// </remarks>
        public virtual void ClearAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            // Mirrors ClearGroupDefaultFolder with an account id in place of the group id; the two
            // differ only in the operation name and the single string they forward.
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "ClearAccountDefaultFolder");
            System.ServiceModel.Channels.Binding inputBinding;
            string inputUrl;
            IContractService client;
            System.DateTime startTime;
            if ((this.Binding != null)) {
                inputBinding = this.Binding;
            } else {
                inputBinding = TorveNor.ServiceClientFactory.Binding;
            }
            if ((this.Url != null)) {
                inputUrl = this.Url;
            } else {
                inputUrl = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            }
            client = new ContractServiceWCFClient(inputBinding, new System.ServiceModel.EndpointAddress(inputUrl));
            startTime = System.DateTime.Now;
            try {
                this.log.LogDebug(null, "[CLIENT] [ClearAccountDefaultFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                client.ClearAccountDefaultFolder(userContext, accountId);
            }
            catch (System.Exception exception) {
                this.log.LogError(null, exception, "[CLIENT] [ClearAccountDefaultFolder] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, "[CLIENT] [ClearAccountDefaultFolder] [END] : " + System.Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCall);
                CloseClient(client);
            }
        }
        
        /// <remarks>
        /// Generated from Method: SetNameAndDescription
        /// </remarks>
        public virtual void SetNameAndDescription(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string description) {
            // Unlike the folder-default methods, this one changes two properties of a folder in a
            // single round trip rather than in separate calls.
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "SetNameAndDescription");
            System.ServiceModel.Channels.Binding inputBinding;
            string inputUrl;
            IContractService client;
            System.DateTime startTime;
            if ((this.Binding != null)) {
                inputBinding = this.Binding;
            } else {
                inputBinding = TorveNor.ServiceClientFactory.Binding;
            }
            if ((this.Url != null)) {
                inputUrl = this.Url;
            } else {
                inputUrl = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            }
            client = new ContractServiceWCFClient(inputBinding, new System.ServiceModel.EndpointAddress(inputUrl));
            startTime = System.DateTime.Now;
            try {
                this.log.LogDebug(null, "[CLIENT] [SetNameAndDescription] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                // folderId, name and description are passed in that order as three strings. A null
                // name or description is neither replaced nor checked here, so the service
                // receives exactly what the caller gave.
                client.SetNameAndDescription(userContext, folderId, name, description);
            }
            catch (System.Exception exception) {
                this.log.LogError(null, exception, "[CLIENT] [SetNameAndDescription] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, "[CLIENT] [SetNameAndDescription] [END] : " + System.Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCall);
                CloseClient(client);
            }
        }
        
        /// <remarks>
        /// Generated from Method: SearchForActionsForAnyEntity
        /// </remarks>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] SearchForActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, string[] searchActionText, TorveNor.ServiceLayer.Actions.ActionSearchType searchType) {
            // This is the widest call in the file. It forwards the action type filter, the
            // entity's type name and id, the search text array and the search mode in one request,
            // and returns the BaseActionType array as received, with no filtering here.
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "SearchForActionsForAnyEntity");
            System.ServiceModel.Channels.Binding inputBinding;
            string inputUrl;
            IContractService client;
            System.DateTime startTime;
            if ((this.Binding != null)) {
                inputBinding = this.Binding;
            } else {
                inputBinding = TorveNor.ServiceClientFactory.Binding;
            }
            if ((this.Url != null)) {
                inputUrl = this.Url;
            } else {
                inputUrl = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            }
            client = new ContractServiceWCFClient(inputBinding, new System.ServiceModel.EndpointAddress(inputUrl));
            startTime = System.DateTime.Now;
            try {
                this.log.LogDebug(null, "[CLIENT] [SearchForActionsForAnyEntity] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                // No argument is checked here, so null or empty arrays for actionTypes or
                // searchActionText are forwarded as they are. If the service rejects them, the
                // fault arrives as an exception that the catch block logs and rethrows.
                return client.SearchForActionsForAnyEntity(userContext, actionTypes, typeName, entityID, searchActionText, searchType);
            }
            catch (System.Exception exception) {
                this.log.LogError(null, exception, "[CLIENT] [SearchForActionsForAnyEntity] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, "[CLIENT] [SearchForActionsForAnyEntity] [END] : " + System.Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCall);
                CloseClient(client);
            }
        }
        
        /// <remarks>
        /// Generated from Method: GetDescriptionAndActionsForAnyEntity
        /// </remarks>
        public virtual TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions GetDescriptionAndActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID) {
            // Takes the same action type filter and entity type name and id as
            // SearchForActionsForAnyEntity, without the search text and mode. It returns a single
            // EntityDescriptionAndActions result from one round trip.
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetDescriptionAndActionsForAnyEntity");
            System.ServiceModel.Channels.Binding inputBinding;
            string inputUrl;
            IContractService client;
            System.DateTime startTime;
            if ((this.Binding != null)) {
                inputBinding = this.Binding;
            } else {
                inputBinding = TorveNor.ServiceClientFactory.Binding;
            }
            if ((this.Url != null)) {
                inputUrl = this.Url;
            } else {
                inputUrl = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            }
            client = new ContractServiceWCFClient(inputBinding, new System.ServiceModel.EndpointAddress(inputUrl));
            startTime = System.DateTime.Now;
            try {
                this.log.LogDebug(null, "[CLIENT] [GetDescriptionAndActionsForAnyEntity] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                return client.GetDescriptionAndActionsForAnyEntity(userContext, actionTypes, typeName, entityID);
            }
            catch (System.Exception exception) {
                this.log.LogError(null, exception, "[CLIENT] [GetDescriptionAndActionsForAnyEntity] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, "[CLIENT] [GetDescriptionAndActionsForAnyEntity] [END] : " + System.Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCall);
                CloseClient(client);
            }
        }
        
        /// <remarks>
        /// Generated from Method: GetFolderUrl
        /// </remarks>
        public virtual string GetFolderUrl(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetFolderUrl");
            System.ServiceModel.Channels.Binding inputBinding;
            string inputUrl;
            IContractService client;
            System.DateTime startTime;
            if ((this.Binding != null)) {
                inputBinding = this.Binding;
            } else {
                inputBinding = TorveNor.ServiceClientFactory.Binding;
            }
            if ((this.Url != null)) {
                inputUrl = this.Url;
            } else {
                inputUrl = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            }
            client = new ContractServiceWCFClient(inputBinding, new System.ServiceModel.EndpointAddress(inputUrl));
            startTime = System.DateTime.Now;
            try {
                this.log.LogDebug(null, "[CLIENT] [GetFolderUrl] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                // The folder URL is returned as the service produced it. This method does not
                // combine it with inputUrl or BaseUrl, even though it builds its own endpoint from
                // them.
                return client.GetFolderUrl(userContext, folderId);
            }
            catch (System.Exception exception) {
                this.log.LogError(null, exception, "[CLIENT] [GetFolderUrl] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, "[CLIENT] [GetFolderUrl] [END] : " + System.Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCall);
                CloseClient(client);
            }
        }
        
        /// <remarks>
        /// Generated from Method: GetHistoryFolderId
        /// </remarks>
        public virtual string GetHistoryFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName) {
            // The history folder methods below are independent round trips, each with its own
            // client. Checking with HasHistoryFolder and then creating with CreateHistoryFolder
            // are two separate requests, and nothing in this class ties them together, so other
            // calls can reach the service between them.
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetHistoryFolderId");
            System.ServiceModel.Channels.Binding inputBinding;
            string inputUrl;
            IContractService client;
            System.DateTime startTime;
            if ((this.Binding != null)) {
                inputBinding = this.Binding;
            } else {
                inputBinding = TorveNor.ServiceClientFactory.Binding;
            }
            if ((this.Url != null)) {
                inputUrl = this.Url;
            } else {
                inputUrl = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            }
            client = new ContractServiceWCFClient(inputBinding, new System.ServiceModel.EndpointAddress(inputUrl));
            startTime = System.DateTime.Now;
            try {
                this.log.LogDebug(null, "[CLIENT] [GetHistoryFolderId] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                // entityId comes before entityTypeName here, as in HasHistoryFolder and
                // CreateDefaultHistoryFolder, and the returned id is passed back as received.
                return client.GetHistoryFolderId(userContext, entityId, entityTypeName);
            }
            catch (System.Exception exception) {
                this.log.LogError(null, exception, "[CLIENT] [GetHistoryFolderId] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, "[CLIENT] [GetHistoryFolderId] [END] : " + System.Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCall);
                CloseClient(client);
            }
        }
        
        /// <remarks>
        /// Generated from Method: HasHistoryFolder
        /// </remarks>
        public virtual bool HasHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName) {
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "HasHistoryFolder");
            System.ServiceModel.Channels.Binding inputBinding;
            string inputUrl;
            IContractService client;
            System.DateTime startTime;
            if ((this.Binding != null)) {
                inputBinding = this.Binding;
            } else {
                inputBinding = TorveNor.ServiceClientFactory.Binding;
            }
            if ((this.Url != null)) {
                inputUrl = this.Url;
            } else {
                inputUrl = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            }
            client = new ContractServiceWCFClient(inputBinding, new System.ServiceModel.EndpointAddress(inputUrl));
            startTime = System.DateTime.Now;
            try {
                this.log.LogDebug(null, "[CLIENT] [HasHistoryFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                // The bool comes straight from the service. A failed call is not turned into
                // false: it surfaces as the rethrown exception, so only a normal return means the
                // answer came from the service.
                return client.HasHistoryFolder(userContext, entityId, entityTypeName);
            }
            catch (System.Exception exception) {
                this.log.LogError(null, exception, "[CLIENT] [HasHistoryFolder] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, "[CLIENT] [HasHistoryFolder] [END] : " + System.Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCall);
                CloseClient(client);
            }
        }
        
        /// <remarks>
        /// Generated from Method: CreateHistoryFolder
        /// </remarks>
        public virtual string CreateHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, string folderBehaviorType) {
            // folderBehaviorType is a free-form string forwarded to the service. This client holds
            // no list of allowed values and does not check it.
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "CreateHistoryFolder");
            System.ServiceModel.Channels.Binding inputBinding;
            string inputUrl;
            IContractService client;
            System.DateTime startTime;
            if ((this.Binding != null)) {
                inputBinding = this.Binding;
            } else {
                inputBinding = TorveNor.ServiceClientFactory.Binding;
            }
            if ((this.Url != null)) {
                inputUrl = this.Url;
            } else {
                inputUrl = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            }
            client = new ContractServiceWCFClient(inputBinding, new System.ServiceModel.EndpointAddress(inputUrl));
            startTime = System.DateTime.Now;
            try {
                this.log.LogDebug(null, "[CLIENT] [CreateHistoryFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                return client.CreateHistoryFolder(userContext, entityId, entityTypeName, folderBehaviorType);
            }
            catch (System.Exception exception) {
                this.log.LogError(null, exception, "[CLIENT] [CreateHistoryFolder] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, "[CLIENT] [CreateHistoryFolder] [END] : " + System.Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCall);
                CloseClient(client);
            }
        }
        
        /// <remarks>
        /// Generated from Method: CreateDefaultHistoryFolder
        /// </remarks>
        public virtual string CreateDefaultHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName) {
            // Differs from CreateHistoryFolder only by omitting folderBehaviorType, so which
            // behavior applies is left to the service.
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "CreateDefaultHistoryFolder");
            System.ServiceModel.Channels.Binding inputBinding;
            string inputUrl;
            IContractService client;
            System.DateTime startTime;
            if ((this.Binding != null)) {
                inputBinding = this.Binding;
            } else {
                inputBinding = TorveNor.ServiceClientFactory.Binding;
            }
            if ((this.Url != null)) {
                inputUrl = this.Url;
            } else {
                inputUrl = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            }
            client = new ContractServiceWCFClient(inputBinding, new System.ServiceModel.EndpointAddress(inputUrl));
            startTime = System.DateTime.Now;
            try {
                this.log.LogDebug(null, "[CLIENT] [CreateDefaultHistoryFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                return client.CreateDefaultHistoryFolder(userContext, entityId, entityTypeName);
            }
            catch (System.Exception exception) {
                this.log.LogError(null, exception, "[CLIENT] [CreateDefaultHistoryFolder] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, "[CLIENT] [CreateDefaultHistoryFolder] [END] : " + System.Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCall);
                CloseClient(client);
            }
        }
        
        /// <remarks>
        /// Generated from Method: CreateHistoryFolderWithId
        /// </remarks>
        public virtual string CreateHistoryFolderWithId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string historyFolderId, string entityTypeName, string folderBehaviorType) {
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "CreateHistoryFolderWithId");
            System.ServiceModel.Channels.Binding inputBinding;
            string inputUrl;
            IContractService client;
            System.DateTime startTime;
            if ((this.Binding != null)) {
                inputBinding = this.Binding;
            } else {
                inputBinding = TorveNor.ServiceClientFactory.Binding;
            }
            if ((this.Url != null)) {
                inputUrl = this.Url;
            } else {
                inputUrl = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            }
            client = new ContractServiceWCFClient(inputBinding, new System.ServiceModel.EndpointAddress(inputUrl));
            startTime = System.DateTime.Now;
            try {
                this.log.LogDebug(null, "[CLIENT] [CreateHistoryFolderWithId] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                // The order here is entityId, historyFolderId, entityTypeName, folderBehaviorType,
                // which puts the requested folder id second and moves entityTypeName to third,
                // unlike CreateHistoryFolder. All four are strings, so a call written in
                // CreateHistoryFolder's order would still compile.
                return client.CreateHistoryFolderWithId(userContext, entityId, historyFolderId, entityTypeName, folderBehaviorType);
            }
            catch (System.Exception exception) {
                this.log.LogError(null, exception, "[CLIENT] [CreateHistoryFolderWithId] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, "[CLIENT] [CreateHistoryFolderWithId] [END] : " + System.Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCall);
                CloseClient(client);
            }
        }
        
        /// <remarks>
        /// Generated from Method: GetFoldersByBehaviorType
        /// </remarks>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetFoldersByBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderBehaviorTypeName) {
            // Returns the Folder array for the given parent and behavior type name as received.
            // Both filters are plain strings, passed in the order parentFolderId then
            // folderBehaviorTypeName.
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetFoldersByBehaviorType");
            System.ServiceModel.Channels.Binding inputBinding;
            string inputUrl;
            IContractService client;
            System.DateTime startTime;
            if ((this.Binding != null)) {
                inputBinding = this.Binding;
            } else {
                inputBinding = TorveNor.ServiceClientFactory.Binding;
            }
            if ((this.Url != null)) {
                inputUrl = this.Url;
            } else {
                inputUrl = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            }
            client = new ContractServiceWCFClient(inputBinding, new System.ServiceModel.EndpointAddress(inputUrl));
            startTime = System.DateTime.Now;
            try {
                this.log.LogDebug(null, "[CLIENT] [GetFoldersByBehaviorType] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                // This method neither inspects nor replaces the array. An empty or null result
                // reaches the caller exactly as the service sent it, after the finally block has
                // logged the timing and closed the client.
                return client.GetFoldersByBehaviorType(userContext, parentFolderId, folderBehaviorTypeName);
            }
            catch (System.Exception exception) {
                this.log.LogError(null, exception, "[CLIENT] [GetFoldersByBehaviorType] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, "[CLIENT] [GetFoldersByBehaviorType] [END] : " + System.Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCall);
                CloseClient(client);
            }
        }
    }
}

#pragma warning restore 1591
