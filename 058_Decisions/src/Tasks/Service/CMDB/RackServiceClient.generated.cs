/*
 * Wraps each operation of the IRackService contract in a blocking call that builds a fresh
 * RackServiceWCFClient, runs the Begin/End pair back to back and closes the client afterwards.
 * Every method follows the same path. It registers a profiler call and resolves the binding and
 * endpoint from the instance's Binding and Url, falling back to ServiceClientFactory. It then
 * starts a timer, logs and calls the service. In a finally block it logs the elapsed seconds,
 * marks the profiler call done and hands the client to CloseClient. Failures are logged and
 * rethrown unchanged, and no client instance is reused across calls.
 */
namespace Decisions.Tasks.Service.CMDB {
    public partial class RackServiceClient {
        
        /// <summary>
        /// Sends parentFolderId, name and isRootFolder to the service's EnsureFolderName operation
        /// in that order and returns the bool that the End call yields. Every other method in this
        /// class repeats the same steps, so the step comments here apply to them as well.
        /// </summary>
        public virtual bool EnsureFolderName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string name, bool isRootFolder) {
            // The profiler call is created first and outside the try, so if creating it throws, no
            // client is built and nothing is logged. Its key pairs the contract name with the
            // operation name, the same name used in the log lines.
            string profilerGuid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "EnsureFolderName");
            System.ServiceModel.Channels.Binding clientBinding;
            string clientUrl;
            IRackService service;
            System.DateTime start;
            System.IAsyncResult result;
            // A Binding set on this instance wins. When it is null the shared factory binding is
            // used, so one client can use a different binding without changing the default for all
            // others.
            if ((this.Binding == null)) {
                clientBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                clientBinding = this.Binding;
            }
            // Same fallback for the address. With Url null the endpoint is BaseUrl followed
            // directly by RackService with no separator added, so a BaseUrl of X/ yields
            // X/RackService while a BaseUrl of X yields XRackService. A non-null Url is used
            // exactly as given and is not combined with BaseUrl.
            if ((this.Url == null)) {
                clientUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService");
            }
            else {
                clientUrl = this.Url;
            }
            // A new client is built for this single call and closed in the finally block.
            // Construction sits before the try, so an exception from it skips the error log, the
            // profiler Done call and CloseClient.
            service = new RackServiceWCFClient(clientBinding, new System.ServiceModel.EndpointAddress(clientUrl));
            // The timer starts after the client is built, so the logged duration covers the debug
            // log, the CallingApi notification and the remote round trip, but not client
            // construction.
            start = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [EnsureFolderName] calling");
                // CallingApi is signalled after all setup and right before Begin. Done in the
                // finally block closes the same profilerGuid whether the call returns or throws.
                TorveNor.ClientsProfiler.CallingApi(profilerGuid);
                // Begin gets no callback and no state object, and End follows immediately, so this
                // thread blocks until the reply arrives. End is also where a service fault or
                // communication error surfaces as an exception.
                result = service.BeginEnsureFolderName(userContext, parentFolderId, name, isRootFolder, null, null);
                return service.EndEnsureFolderName(result);
            }
            catch (System.Exception e) {
                // The bare throw keeps the original exception and its stack trace. The finally
                // block still runs afterwards, so on failure the order is error log, END log,
                // profiler Done, then CloseClient.
                this.log.LogError(null, e, "[CLIENT] [EnsureFolderName] error calling");
                throw;
            }
            finally {
                // Runs on success and failure alike. Elapsed seconds are rounded to two places
                // before being appended with an s, so 1.2349 seconds is logged as 1.23s and a call
                // under five milliseconds shows as 0s.
                this.log.LogDebug(null, ("[CLIENT] [EnsureFolderName] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(profilerGuid);
                // CloseClient comes last, so the log and profiler updates happen while the client
                // is still open. For a returning call the value is already computed and reaches
                // the caller only after this block finishes.
                CloseClient(service);
            }
        }
        
        /// <summary>
        /// Forwards folderId to the service's MoveAsRootFolder operation. With no result to
        /// inspect, success is signalled only by End returning without an exception.
        /// </summary>
        public virtual void MoveAsRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            string profilerGuid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "MoveAsRootFolder");
            System.ServiceModel.Channels.Binding clientBinding;
            string clientUrl;
            IRackService service;
            System.DateTime start;
            System.IAsyncResult result;
            if ((this.Binding == null)) {
                clientBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                clientBinding = this.Binding;
            }
            if ((this.Url == null)) {
                clientUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService");
            }
            else {
                clientUrl = this.Url;
            }
            service = new RackServiceWCFClient(clientBinding, new System.ServiceModel.EndpointAddress(clientUrl));
            start = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [MoveAsRootFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerGuid);
                // End must still be called even though nothing is returned: it waits for
                // completion and rethrows any fault, which the catch below logs and rethrows.
                result = service.BeginMoveAsRootFolder(userContext, folderId, null, null);
                service.EndMoveAsRootFolder(result);
                // The explicit return still passes through the finally block, so the END log,
                // profiler Done and CloseClient run on this path too.
                return;
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [MoveAsRootFolder] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [MoveAsRootFolder] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(profilerGuid);
                CloseClient(service);
            }
        }
        
        /// <summary>
        /// Sends folderId and a state string to the service's SetFolderState operation. The string
        /// is passed through without any check here, so any validation of it happens on the service
        /// side.
        /// </summary>
        public virtual void SetFolderState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string state) {
            string profilerGuid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "SetFolderState");
            System.ServiceModel.Channels.Binding clientBinding;
            string clientUrl;
            IRackService service;
            System.DateTime start;
            System.IAsyncResult result;
            if ((this.Binding == null)) {
                clientBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                clientBinding = this.Binding;
            }
            if ((this.Url == null)) {
                clientUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService");
            }
            else {
                clientUrl = this.Url;
            }
            service = new RackServiceWCFClient(clientBinding, new System.ServiceModel.EndpointAddress(clientUrl));
            start = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [SetFolderState] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerGuid);
                // Arguments keep the contract's order of userContext, folderId and state. The
                // trailing null callback and null state object are what make this a blocking call.
                result = service.BeginSetFolderState(userContext, folderId, state, null, null);
                service.EndSetFolderState(result);
                return;
            }
            catch (System.Exception e) {
                // The error is logged under this operation's name before being rethrown, so a
                // failed state change shows up in the log even if the caller swallows the
                // exception.
                this.log.LogError(null, e, "[CLIENT] [SetFolderState] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [SetFolderState] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(profilerGuid);
                CloseClient(service);
            }
        }
        
        /// <summary>
        /// Returns the FolderEntitySummaryData array that the service sends for folderId exactly as
        /// End produces it. No copying, filtering or replacement of a null result happens on the
        /// client side.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[] GetFolderEntitySummaries(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            string profilerGuid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetFolderEntitySummaries");
            System.ServiceModel.Channels.Binding clientBinding;
            string clientUrl;
            IRackService service;
            System.DateTime start;
            System.IAsyncResult result;
            if ((this.Binding == null)) {
                clientBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                clientBinding = this.Binding;
            }
            if ((this.Url == null)) {
                clientUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService");
            }
            else {
                clientUrl = this.Url;
            }
            service = new RackServiceWCFClient(clientBinding, new System.ServiceModel.EndpointAddress(clientUrl));
            start = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetFolderEntitySummaries] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerGuid);
                result = service.BeginGetFolderEntitySummaries(userContext, folderId, null, null);
                // The returned reference is taken before the finally block runs, so closing the
                // client afterwards does not change what the caller receives.
                return service.EndGetFolderEntitySummaries(result);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [GetFolderEntitySummaries] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [GetFolderEntitySummaries] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(profilerGuid);
                CloseClient(service);
            }
        }
        
        /// <summary>
        /// Sends folderID together with the isEnabled flag to the service's AddRootNodeFolder
        /// operation. AddRootNodeFolderObject below reaches the same service with a whole
        /// RootNodeFolder object instead of two loose values.
        /// </summary>
        public virtual void AddRootNodeFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool isEnabled) {
            string profilerGuid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "AddRootNodeFolder");
            System.ServiceModel.Channels.Binding clientBinding;
            string clientUrl;
            IRackService service;
            System.DateTime start;
            System.IAsyncResult result;
            if ((this.Binding == null)) {
                clientBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                clientBinding = this.Binding;
            }
            if ((this.Url == null)) {
                clientUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService");
            }
            else {
                clientUrl = this.Url;
            }
            // Each call builds its own client, so adding several folders in a loop opens and
            // closes one client per folder.
            service = new RackServiceWCFClient(clientBinding, new System.ServiceModel.EndpointAddress(clientUrl));
            start = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [AddRootNodeFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerGuid);
                result = service.BeginAddRootNodeFolder(userContext, folderID, isEnabled, null, null);
                service.EndAddRootNodeFolder(result);
                return;
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [AddRootNodeFolder] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [AddRootNodeFolder] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(profilerGuid);
                CloseClient(service);
            }
        }
        
        /// <summary>
        /// Passes a whole RootNodeFolder to the service's AddRootNodeFolderObject operation. The
        /// object goes into Begin as given, so whatever the caller set on it is what the service
        /// receives, with no defaults filled in here.
        /// </summary>
        public virtual void AddRootNodeFolderObject(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder rootNodeFolder) {
            string profilerGuid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "AddRootNodeFolderObject");
            System.ServiceModel.Channels.Binding clientBinding;
            string clientUrl;
            IRackService service;
            System.DateTime start;
            System.IAsyncResult result;
            if ((this.Binding == null)) {
                clientBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                clientBinding = this.Binding;
            }
            if ((this.Url == null)) {
                clientUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService");
            }
            else {
                clientUrl = this.Url;
            }
            service = new RackServiceWCFClient(clientBinding, new System.ServiceModel.EndpointAddress(clientUrl));
            start = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [AddRootNodeFolderObject] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerGuid);
                // A null rootNodeFolder is not checked here and is handed to the service as null,
                // so any rejection of it surfaces from End and is logged by the catch below.
                result = service.BeginAddRootNodeFolderObject(userContext, rootNodeFolder, null, null);
                service.EndAddRootNodeFolderObject(result);
                return;
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [AddRootNodeFolderObject] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [AddRootNodeFolderObject] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(profilerGuid);
                CloseClient(service);
            }
        }
        
        /// <summary>
        /// Fetches the RootNodeFolder for folderID and returns it unchanged. The service decides
        /// what an unknown id produces, and a fault from it reaches the caller only after being
        /// logged.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder GetRootNodeByFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            string profilerGuid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetRootNodeByFolderId");
            System.ServiceModel.Channels.Binding clientBinding;
            string clientUrl;
            IRackService service;
            System.DateTime start;
            System.IAsyncResult result;
            if ((this.Binding == null)) {
                clientBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                clientBinding = this.Binding;
            }
            if ((this.Url == null)) {
                clientUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService");
            }
            else {
                clientUrl = this.Url;
            }
            service = new RackServiceWCFClient(clientBinding, new System.ServiceModel.EndpointAddress(clientUrl));
            start = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetRootNodeByFolderId] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerGuid);
                result = service.BeginGetRootNodeByFolderId(userContext, folderID, null, null);
                return service.EndGetRootNodeByFolderId(result);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [GetRootNodeByFolderId] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [GetRootNodeByFolderId] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(profilerGuid);
                CloseClient(service);
            }
        }
        
        /// <summary>
        /// The only operation here that takes nothing beyond userContext, so its Begin call carries
        /// just the context plus the null callback and state. The array comes back as the service
        /// sends it.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[] GetAllEnabledRootNodeFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            string profilerGuid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetAllEnabledRootNodeFolders");
            System.ServiceModel.Channels.Binding clientBinding;
            string clientUrl;
            IRackService service;
            System.DateTime start;
            System.IAsyncResult result;
            if ((this.Binding == null)) {
                clientBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                clientBinding = this.Binding;
            }
            if ((this.Url == null)) {
                clientUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService");
            }
            else {
                clientUrl = this.Url;
            }
            service = new RackServiceWCFClient(clientBinding, new System.ServiceModel.EndpointAddress(clientUrl));
            start = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetAllEnabledRootNodeFolders] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerGuid);
                // No folder or filter argument is passed, so the service alone decides which root
                // node folders count as enabled.
                result = service.BeginGetAllEnabledRootNodeFolders(userContext, null, null);
                return service.EndGetAllEnabledRootNodeFolders(result);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [GetAllEnabledRootNodeFolders] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [GetAllEnabledRootNodeFolders] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(profilerGuid);
                CloseClient(service);
            }
        }
        
        /// <summary>
        /// Returns SubFolderInfo entries for folderId straight from the service. Like every read
        /// here it uses a dedicated client, so a caller walking a folder tree creates and closes
        /// one client per folder visited.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[] GetSubFolderInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            string profilerGuid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetSubFolderInfo");
            System.ServiceModel.Channels.Binding clientBinding;
            string clientUrl;
            IRackService service;
            System.DateTime start;
            System.IAsyncResult result;
            if ((this.Binding == null)) {
                clientBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                clientBinding = this.Binding;
            }
            if ((this.Url == null)) {
                clientUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService");
            }
            else {
                clientUrl = this.Url;
            }
            service = new RackServiceWCFClient(clientBinding, new System.ServiceModel.EndpointAddress(clientUrl));
            start = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetSubFolderInfo] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerGuid);
                result = service.BeginGetSubFolderInfo(userContext, folderId, null, null);
                return service.EndGetSubFolderInfo(result);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [GetSubFolderInfo] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [GetSubFolderInfo] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(profilerGuid);
                CloseClient(service);
            }
        }
        
        /// <summary>
        /// Returns the string the service builds for folderId. This method only relays the End
        /// result, so any formatting of the path comes from the service.
        /// </summary>
        public virtual string GetFolderPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            string profilerGuid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetFolderPath");
            System.ServiceModel.Channels.Binding clientBinding;
            string clientUrl;
            IRackService service;
            System.DateTime start;
            System.IAsyncResult result;
            if ((this.Binding == null)) {
                clientBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                clientBinding = this.Binding;
            }
            if ((this.Url == null)) {
                clientUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService");
            }
            else {
                clientUrl = this.Url;
            }
            service = new RackServiceWCFClient(clientBinding, new System.ServiceModel.EndpointAddress(clientUrl));
            start = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetFolderPath] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerGuid);
                result = service.BeginGetFolderPath(userContext, folderId, null, null);
                return service.EndGetFolderPath(result);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [GetFolderPath] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [GetFolderPath] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(profilerGuid);
                CloseClient(service);
            }
        }
        
        /// <summary>
        /// Relays a text search limited to the given entity types, folderId and filterNames, and
        /// returns the EntityHeaderData array the service finds. It takes the same arguments as
        /// GetEntitiesWithFilters, plus textToSearch between folderId and filterNames.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string textToSearch, string[] filterNames) {
            string profilerGuid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "SearchEntitiesWithFilters");
            System.ServiceModel.Channels.Binding clientBinding;
            string clientUrl;
            IRackService service;
            System.DateTime start;
            System.IAsyncResult result;
            if ((this.Binding == null)) {
                clientBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                clientBinding = this.Binding;
            }
            if ((this.Url == null)) {
                clientUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService");
            }
            else {
                clientUrl = this.Url;
            }
            service = new RackServiceWCFClient(clientBinding, new System.ServiceModel.EndpointAddress(clientUrl));
            start = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [SearchEntitiesWithFilters] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerGuid);
                // Argument order must match the contract's Begin signature: context, types,
                // folderId, textToSearch, filterNames. Swapping folderId and textToSearch would
                // still compile because both are strings.
                result = service.BeginSearchEntitiesWithFilters(userContext, types, folderId, textToSearch, filterNames, null, null);
                return service.EndSearchEntitiesWithFilters(result);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [SearchEntitiesWithFilters] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [SearchEntitiesWithFilters] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(profilerGuid);
                CloseClient(service);
            }
        }
        
        /// <summary>
        /// Same request as SearchEntitiesWithFilters but without a search text. Types, folderId and
        /// filterNames go to the service, and its EntityHeaderData array comes back unchanged.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames) {
            string profilerGuid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetEntitiesWithFilters");
            System.ServiceModel.Channels.Binding clientBinding;
            string clientUrl;
            IRackService service;
            System.DateTime start;
            System.IAsyncResult result;
            if ((this.Binding == null)) {
                clientBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                clientBinding = this.Binding;
            }
            if ((this.Url == null)) {
                clientUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService");
            }
            else {
                clientUrl = this.Url;
            }
            service = new RackServiceWCFClient(clientBinding, new System.ServiceModel.EndpointAddress(clientUrl));
            start = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetEntitiesWithFilters] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerGuid);
                // Null types or filterNames arrays are passed to the service as null, since
                // nothing on this side checks or replaces them.
                result = service.BeginGetEntitiesWithFilters(userContext, types, folderId, filterNames, null, null);
                return service.EndGetEntitiesWithFilters(result);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [GetEntitiesWithFilters] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [GetEntitiesWithFilters] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(profilerGuid);
                CloseClient(service);
            }
        }
        
        /// <summary>
        /// Relays types and filterNames to the service's GetRootFoldersWithFilters operation and
        /// returns its Folder array. Unlike GetSubFoldersWithFilters it takes no folderId, which is
        /// the only difference between the two requests.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetRootFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames) {
            string profilerGuid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetRootFoldersWithFilters");
            System.ServiceModel.Channels.Binding clientBinding;
            string clientUrl;
            IRackService service;
            System.DateTime start;
            System.IAsyncResult result;
            if ((this.Binding == null)) {
                clientBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                clientBinding = this.Binding;
            }
            if ((this.Url == null)) {
                clientUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService");
            }
            else {
                clientUrl = this.Url;
            }
            service = new RackServiceWCFClient(clientBinding, new System.ServiceModel.EndpointAddress(clientUrl));
            start = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetRootFoldersWithFilters] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerGuid);
                result = service.BeginGetRootFoldersWithFilters(userContext, types, filterNames, null, null);
                return service.EndGetRootFoldersWithFilters(result);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [GetRootFoldersWithFilters] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [GetRootFoldersWithFilters] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(profilerGuid);
                CloseClient(service);
            }
        }
        
        /// <summary>
        /// Builds the same request as GetRootFoldersWithFilters with folderId inserted between
        /// types and filterNames, and returns the service's Folder array unchanged.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetSubFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames) {
            string profilerGuid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetSubFoldersWithFilters");
            System.ServiceModel.Channels.Binding clientBinding;
            string clientUrl;
            IRackService service;
            System.DateTime start;
            System.IAsyncResult result;
            if ((this.Binding == null)) {
                clientBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                clientBinding = this.Binding;
            }
            if ((this.Url == null)) {
                clientUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService");
            }
            else {
                clientUrl = this.Url;
            }
            service = new RackServiceWCFClient(clientBinding, new System.ServiceModel.EndpointAddress(clientUrl));
            start = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetSubFoldersWithFilters] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerGuid);
                result = service.BeginGetSubFoldersWithFilters(userContext, types, folderId, filterNames, null, null);
                return service.EndGetSubFoldersWithFilters(result);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [GetSubFoldersWithFilters] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [GetSubFoldersWithFilters] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(profilerGuid);
                CloseClient(service);
            }
        }
        
        /// <summary>
        /// Sends one entityId with filterNames and returns the service's bool. Each call is a
        /// separate blocking round trip with its own client, so checking many entities this way
        /// costs one round trip each, while GetEntitiesWithFilters returns a whole set in one call.
        /// </summary>
        public virtual bool FilterEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string[] filterNames) {
            string profilerGuid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "FilterEntity");
            System.ServiceModel.Channels.Binding clientBinding;
            string clientUrl;
            IRackService service;
            System.DateTime start;
            System.IAsyncResult result;
            if ((this.Binding == null)) {
                clientBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                clientBinding = this.Binding;
            }
            if ((this.Url == null)) {
                clientUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService");
            }
            else {
                clientUrl = this.Url;
            }
            service = new RackServiceWCFClient(clientBinding, new System.ServiceModel.EndpointAddress(clientUrl));
            start = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [FilterEntity] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerGuid);
                result = service.BeginFilterEntity(userContext, entityId, filterNames, null, null);
                // A fault from the service is rethrown rather than mapped to false, so a false
                // result always comes from the service itself.
                return service.EndFilterEntity(result);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [FilterEntity] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [FilterEntity] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(profilerGuid);
                CloseClient(service);
            }
        }
        
        /// <summary>
        /// Returns the FolderSummary entries for folderID as the service sends them, using the same
        /// per-call client, timing and profiling as every method above.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            string profilerGuid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetFolderSummary");
            System.ServiceModel.Channels.Binding clientBinding;
            string clientUrl;
            IRackService service;
            System.DateTime start;
            System.IAsyncResult result;
            if ((this.Binding == null)) {
                clientBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                clientBinding = this.Binding;
            }
            if ((this.Url == null)) {
                clientUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService");
            }
            else {
                clientUrl = this.Url;
            }
            service = new RackServiceWCFClient(clientBinding, new System.ServiceModel.EndpointAddress(clientUrl));
            start = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetFolderSummary] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerGuid);
                result = service.BeginGetFolderSummary(userContext, folderID, null, null);
                return service.EndGetFolderSummary(result);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [GetFolderSummary] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [GetFolderSummary] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(profilerGuid);
                CloseClient(service);
            }
        }
        
        /// <summary>
        /// Takes the same folderID argument as GetFolderSummary and returns the service's
        /// FolderStateSummary array unchanged.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            string profilerGuid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetFolderStateSummary");
            System.ServiceModel.Channels.Binding clientBinding;
            string clientUrl;
            IRackService service;
            System.DateTime start;
            System.IAsyncResult result;
            if ((this.Binding == null)) {
                clientBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                clientBinding = this.Binding;
            }
            if ((this.Url == null)) {
                clientUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService");
            }
            else {
                clientUrl = this.Url;
            }
            service = new RackServiceWCFClient(clientBinding, new System.ServiceModel.EndpointAddress(clientUrl));
            start = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetFolderStateSummary] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerGuid);
                result = service.BeginGetFolderStateSummary(userContext, folderID, null, null);
                return service.EndGetFolderStateSummary(result);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [GetFolderStateSummary] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [GetFolderStateSummary] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(profilerGuid);
                // The client is released after logging and profiling whether the call returned or
                // threw, so no client outlives the method that created it.
                CloseClient(service);
            }
        }
    }
}
