/*
 * Forwards folder, tag and root-node operations to the remote application store service, with one
 * method per operation, and every method wraps its single proxy call in the same sequence. Each
 * method resolves a binding and an endpoint URL, taking the instance's Binding and Url when they
 * are set and ServiceClientFactory's values otherwise. It then builds a new
 * ApplicationStoreServiceWCFClient for that one call and passes its arguments through unchanged.
 * Around the call it logs a start line, brackets the call with ClientsProfiler CallingApi and Done
 * under a name from CreateApiCall, and logs and rethrows any exception. In finally it logs the
 * elapsed seconds and hands the proxy to CloseClient, and calls share nothing beyond the
 * instance's Binding, Url and log.
 */
namespace Decisions.ApplicationStore.Service.AppStore {
    public partial class ApplicationStoreServiceClient {

        /// <summary>
        /// Returns the actions from the service's GetCreateRootFolderActions for the given user
        /// context and entity action types; the arrays go out and come back as they are, with no
        /// filtering here. Its body is the template that every other method here repeats, so a
        /// change to the logging, profiling or cleanup order has to be made in each copy.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateRootFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            // The profile name comes from the interface name and the operation name written as
            // literals, and the same value goes later to CallingApi and Done. It is created before
            // the try block, so if anything between here and the try throws, Done is never reached
            // for it.
            string profileName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetCreateRootFolderActions");
            System.ServiceModel.Channels.Binding binding;
            // A Binding set on this instance wins, and only a null one falls back to the binding
            // held by ServiceClientFactory. The check runs on every call, so assigning Binding
            // later affects the next call without rebuilding anything.
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                // The service name is appended by plain concatenation with no separator added, so
                // BaseUrl must already end where the service name should start. If BaseUrl is
                // null, concatenation treats it as empty and leaves only the service name, which
                // is not an absolute address.
                url = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else {
                // Any non-null Url is used as given and replaces the whole address rather than
                // being combined with BaseUrl.
                url = this.Url;
            }
            // A new proxy is built for each call and is not stored on the instance, so calls never
            // share one. The EndpointAddress constructor parses url here, before the try, so a
            // malformed address throws out of the method without the error log, Done or
            // CloseClient running.
            Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService serviceProxy = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            // This is the start time for the duration logged in finally. It is taken after the
            // proxy is built, so proxy construction is not counted, but the logging and profiler
            // calls inside the try are.
            System.DateTime timeStarted = System.DateTime.Now;
            try {
                this.log.LogDebug(null, "[CLIENT] [GetCreateRootFolderActions] calling");
                TorveNor.ClientsProfiler.CallingApi(profileName);
                // The return expression is evaluated before the finally block runs, so the reply
                // has already been received when the proxy goes to CloseClient; the caller gets
                // the value only after finally completes.
                return serviceProxy.GetCreateRootFolderActions(userContext, actionTypes);
            }
            catch (System.Exception e) {
                // Every exception is logged with the operation name and then rethrown with a bare
                // throw, which keeps the original stack trace and type, so callers see exactly
                // what the proxy raised.
                this.log.LogError(null, e, "[CLIENT] [GetCreateRootFolderActions] error calling");
                throw;
            }
            finally {
                // Elapsed seconds are rounded to two decimals, so 1.23456 s logs as "1.23s".
                // Math.Round(x, 2) rounds midpoints to even, so a value of 0.125 gives 0.12 rather
                // than 0.13.
                this.log.LogDebug(null, "[CLIENT] [GetCreateRootFolderActions] [END] : " + (System.Math.Round((System.DateTime.Now - timeStarted).TotalSeconds, 2) + "s"));
                // Done sits in finally, so it is reached whether the proxy call returned or threw.
                TorveNor.ClientsProfiler.Done(profileName);
                // The proxy is handed to CloseClient last, after the end log and Done, on both the
                // success path and the failure path.
                CloseClient(serviceProxy);
            }
        }
        
        /// <summary>
        /// Follows the same call sequence as the root-folder variant, with folderId added and
        /// forwarded unchanged. The client does not check folderId, so a null or empty id reaches
        /// the service as given.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateSubFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string folderId) {
            string profileName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetCreateSubFolderActions");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else {
                url = this.Url;
            }
            Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService serviceProxy = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime timeStarted = System.DateTime.Now;
            try {
                this.log.LogDebug(null, "[CLIENT] [GetCreateSubFolderActions] calling");
                TorveNor.ClientsProfiler.CallingApi(profileName);
                return serviceProxy.GetCreateSubFolderActions(userContext, actionTypes, folderId);
            }
            catch (System.Exception e) {
                // The catch takes any System.Exception, so it logs failures from the proxy call
                // and also anything thrown by the start log or CallingApi inside the try.
                this.log.LogError(null, e, "[CLIENT] [GetCreateSubFolderActions] error calling");
                throw;
            }
            finally {
                // The end line is written even when the call failed, so each "calling" line in the
                // log is followed by an [END] line with its duration. An error line, if any, falls
                // between the two.
                this.log.LogDebug(null, "[CLIENT] [GetCreateSubFolderActions] [END] : " + (System.Math.Round((System.DateTime.Now - timeStarted).TotalSeconds, 2) + "s"));
                TorveNor.ClientsProfiler.Done(profileName);
                CloseClient(serviceProxy);
            }
        }
        
        /// <summary>
        /// Sends the folder id and the DataPair array to the service and returns nothing, so
        /// success is signalled only by the absence of an exception.
        /// </summary>
        public virtual void CommitAdditionalFolderData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.ContextData.DataPair[] data) {
            string profileName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "CommitAdditionalFolderData");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else {
                url = this.Url;
            }
            Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService serviceProxy = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime timeStarted = System.DateTime.Now;
            try {
                this.log.LogDebug(null, "[CLIENT] [CommitAdditionalFolderData] calling");
                TorveNor.ClientsProfiler.CallingApi(profileName);
                // The array reference goes to the proxy as is; this method neither copies nor
                // inspects it, so an empty or null array reaches the service unchanged.
                serviceProxy.CommitAdditionalFolderData(userContext, folderId, data);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [CommitAdditionalFolderData] error calling");
                // Rethrowing lets a failed commit surface to the caller. The client makes no
                // retry, so the caller decides whether to send the data again.
                throw;
            }
            finally {
                this.log.LogDebug(null, "[CLIENT] [CommitAdditionalFolderData] [END] : " + (System.Math.Round((System.DateTime.Now - timeStarted).TotalSeconds, 2) + "s"));
                TorveNor.ClientsProfiler.Done(profileName);
                CloseClient(serviceProxy);
            }
        }
        
        /// <summary>
        /// Returns the entity headers the service reports for tagName; the array comes back from
        /// the proxy without any processing here.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagName) {
            string profileName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetTaggedEntities");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else {
                url = this.Url;
            }
            // Binding and URL are resolved afresh on every call, so two calls on one instance
            // reach different endpoints if Binding or Url changes between them. Concurrent calls
            // each hold their own local proxy.
            Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService serviceProxy = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime timeStarted = System.DateTime.Now;
            try {
                // The log text names the operation as a literal, so renaming this method leaves
                // the old name in the log and profile entries until these strings are edited too.
                this.log.LogDebug(null, "[CLIENT] [GetTaggedEntities] calling");
                TorveNor.ClientsProfiler.CallingApi(profileName);
                return serviceProxy.GetTaggedEntities(userContext, tagName);
            }
            catch (System.Exception e) {
                // The error is logged before finally runs, so for a failed call the error line
                // appears ahead of the [END] duration line.
                this.log.LogError(null, e, "[CLIENT] [GetTaggedEntities] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, "[CLIENT] [GetTaggedEntities] [END] : " + (System.Math.Round((System.DateTime.Now - timeStarted).TotalSeconds, 2) + "s"));
                TorveNor.ClientsProfiler.Done(profileName);
                // If CloseClient or anything else in this finally block throws, that exception
                // replaces one already propagating from the try, because C# keeps only the latest.
                CloseClient(serviceProxy);
            }
        }
        
        /// <summary>
        /// Takes tagToSearch and returns the service's matching entity headers. It has the same
        /// shape as GetTaggedEntities but calls the separate SearchTaggedEntities operation.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagToSearch) {
            string profileName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "SearchTaggedEntities");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                // The service path literal is repeated in every method, so moving the service to
                // another path means editing each copy.
                url = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else {
                url = this.Url;
            }
            Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService serviceProxy = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            // The duration covers the start log and the CallingApi call as well as the remote
            // round trip, so it is an upper bound on the network time.
            System.DateTime timeStarted = System.DateTime.Now;
            try {
                this.log.LogDebug(null, "[CLIENT] [SearchTaggedEntities] calling");
                TorveNor.ClientsProfiler.CallingApi(profileName);
                return serviceProxy.SearchTaggedEntities(userContext, tagToSearch);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [SearchTaggedEntities] error calling");
                throw;
            }
            finally {
                // String concatenation formats the rounded double with the current culture, so the
                // decimal separator in this line can differ between machines.
                this.log.LogDebug(null, "[CLIENT] [SearchTaggedEntities] [END] : " + (System.Math.Round((System.DateTime.Now - timeStarted).TotalSeconds, 2) + "s"));
                TorveNor.ClientsProfiler.Done(profileName);
                CloseClient(serviceProxy);
            }
        }

        /// <summary>
        /// Asks the service to delete a folder and passes preserveSubFolders straight through. What
        /// happens to child folders is decided by the service, not here.
        /// </summary>
        public virtual void DeleteFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool preserveSubFolders) {
            string profileName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "DeleteFolder");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else {
                url = this.Url;
            }
            Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService serviceProxy = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            // DateTime.Now reads local time, so the logged duration is the difference of two local
            // clock readings.
            System.DateTime timeStarted = System.DateTime.Now;
            try {
                this.log.LogDebug(null, "[CLIENT] [DeleteFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(profileName);
                serviceProxy.DeleteFolder(userContext, folderID, preserveSubFolders);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [DeleteFolder] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, "[CLIENT] [DeleteFolder] [END] : " + (System.Math.Round((System.DateTime.Now - timeStarted).TotalSeconds, 2) + "s"));
                TorveNor.ClientsProfiler.Done(profileName);
                CloseClient(serviceProxy);
            }
        }
        
        /// <summary>
        /// Forwards folderID and newParentFolderID in their declared order. Both are strings, so
        /// swapping the two arguments compiles and is not detected by this method.
        /// </summary>
        public virtual void DeleteFolderMoveChildFoldersToNewFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, string newParentFolderID) {
            string profileName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "DeleteFolderMoveChildFoldersToNewFolder");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else {
                url = this.Url;
            }
            // The proxy is typed as the IApplicationStoreService interface, so the call below
            // binds to the interface method and not to anything specific to the concrete client
            // class.
            Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService serviceProxy = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime timeStarted = System.DateTime.Now;
            try {
                this.log.LogDebug(null, "[CLIENT] [DeleteFolderMoveChildFoldersToNewFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(profileName);
                serviceProxy.DeleteFolderMoveChildFoldersToNewFolder(userContext, folderID, newParentFolderID);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [DeleteFolderMoveChildFoldersToNewFolder] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, "[CLIENT] [DeleteFolderMoveChildFoldersToNewFolder] [END] : " + (System.Math.Round((System.DateTime.Now - timeStarted).TotalSeconds, 2) + "s"));
                TorveNor.ClientsProfiler.Done(profileName);
                CloseClient(serviceProxy);
            }
        }
        
        /// <summary>
        /// Returns the bool the service gives for the parent id, name and isRootFolder flag. A
        /// failed call does not yield false; it throws, so callers must handle exceptions
        /// separately from a false result.
        /// </summary>
        public virtual bool EnsureFolderName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string name, bool isRootFolder) {
            string profileName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "EnsureFolderName");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else {
                url = this.Url;
            }
            Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService serviceProxy = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime timeStarted = System.DateTime.Now;
            try {
                this.log.LogDebug(null, "[CLIENT] [EnsureFolderName] calling");
                TorveNor.ClientsProfiler.CallingApi(profileName);
                return serviceProxy.EnsureFolderName(userContext, parentFolderId, name, isRootFolder);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [EnsureFolderName] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, "[CLIENT] [EnsureFolderName] [END] : " + (System.Math.Round((System.DateTime.Now - timeStarted).TotalSeconds, 2) + "s"));
                TorveNor.ClientsProfiler.Done(profileName);
                CloseClient(serviceProxy);
            }
        }
        
        /// <summary>
        /// Sends only the folder id with the user context; the service performs the move and
        /// nothing is returned.
        /// </summary>
        public virtual void MoveAsRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            string profileName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "MoveAsRootFolder");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else {
                url = this.Url;
            }
            Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService serviceProxy = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime timeStarted = System.DateTime.Now;
            try {
                this.log.LogDebug(null, "[CLIENT] [MoveAsRootFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(profileName);
                serviceProxy.MoveAsRootFolder(userContext, folderId);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [MoveAsRootFolder] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, "[CLIENT] [MoveAsRootFolder] [END] : " + (System.Math.Round((System.DateTime.Now - timeStarted).TotalSeconds, 2) + "s"));
                TorveNor.ClientsProfiler.Done(profileName);
                CloseClient(serviceProxy);
            }
        }
        
        /// <summary>
        /// The state parameter is a free-form string forwarded unchanged. This client enforces no
        /// list of allowed values, so an unknown value is refused only if the service refuses it.
        /// </summary>
        public virtual void SetFolderState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string state) {
            string profileName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "SetFolderState");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else {
                url = this.Url;
            }
            Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService serviceProxy = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime timeStarted = System.DateTime.Now;
            try {
                this.log.LogDebug(null, "[CLIENT] [SetFolderState] calling");
                TorveNor.ClientsProfiler.CallingApi(profileName);
                serviceProxy.SetFolderState(userContext, folderId, state);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [SetFolderState] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, "[CLIENT] [SetFolderState] [END] : " + (System.Math.Round((System.DateTime.Now - timeStarted).TotalSeconds, 2) + "s"));
                TorveNor.ClientsProfiler.Done(profileName);
                CloseClient(serviceProxy);
            }
        }
        
        /// <summary>
        /// Returns the FolderEntitySummaryData for one folder as received from the proxy. No null
        /// check is made here, so a null reply passes through to the caller.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[] GetFolderEntitySummaries(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            string profileName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetFolderEntitySummaries");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else {
                // Url overrides are per instance, so one client object can target a different
                // server from another while both still use the factory binding.
                url = this.Url;
            }
            Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService serviceProxy = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime timeStarted = System.DateTime.Now;
            try {
                this.log.LogDebug(null, "[CLIENT] [GetFolderEntitySummaries] calling");
                TorveNor.ClientsProfiler.CallingApi(profileName);
                return serviceProxy.GetFolderEntitySummaries(userContext, folderId);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [GetFolderEntitySummaries] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, "[CLIENT] [GetFolderEntitySummaries] [END] : " + (System.Math.Round((System.DateTime.Now - timeStarted).TotalSeconds, 2) + "s"));
                TorveNor.ClientsProfiler.Done(profileName);
                CloseClient(serviceProxy);
            }
        }
        
        /// <summary>
        /// Calls the service's AddRootNodeFolder with a folder id and an isEnabled flag.
        /// AddRootNodeFolderObject below takes a whole RootNodeFolder object instead of these two
        /// values.
        /// </summary>
        public virtual void AddRootNodeFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool isEnabled) {
            string profileName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "AddRootNodeFolder");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else {
                url = this.Url;
            }
            Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService serviceProxy = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime timeStarted = System.DateTime.Now;
            try {
                this.log.LogDebug(null, "[CLIENT] [AddRootNodeFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(profileName);
                serviceProxy.AddRootNodeFolder(userContext, folderID, isEnabled);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [AddRootNodeFolder] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, "[CLIENT] [AddRootNodeFolder] [END] : " + (System.Math.Round((System.DateTime.Now - timeStarted).TotalSeconds, 2) + "s"));
                TorveNor.ClientsProfiler.Done(profileName);
                CloseClient(serviceProxy);
            }
        }
        
        /// <summary>
        /// Passes a caller-built RootNodeFolder to the service in one call. The reference goes to
        /// the proxy unchanged, and this method neither reads nor validates it.
        /// </summary>
        public virtual void AddRootNodeFolderObject(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder rootNodeFolder) {
            string profileName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "AddRootNodeFolderObject");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else {
                url = this.Url;
            }
            Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService serviceProxy = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime timeStarted = System.DateTime.Now;
            try {
                this.log.LogDebug(null, "[CLIENT] [AddRootNodeFolderObject] calling");
                TorveNor.ClientsProfiler.CallingApi(profileName);
                serviceProxy.AddRootNodeFolderObject(userContext, rootNodeFolder);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [AddRootNodeFolderObject] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, "[CLIENT] [AddRootNodeFolderObject] [END] : " + (System.Math.Round((System.DateTime.Now - timeStarted).TotalSeconds, 2) + "s"));
                TorveNor.ClientsProfiler.Done(profileName);
                // CloseClient still receives the proxy when sending rootNodeFolder threw, since
                // the call sits in finally.
                CloseClient(serviceProxy);
            }
        }
        
        /// <summary>
        /// Returns a single RootNodeFolder for folderID exactly as the proxy returns it, with no
        /// null check here.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder GetRootNodeByFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            string profileName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetRootNodeByFolderId");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else {
                url = this.Url;
            }
            Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService serviceProxy = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime timeStarted = System.DateTime.Now;
            try {
                this.log.LogDebug(null, "[CLIENT] [GetRootNodeByFolderId] calling");
                TorveNor.ClientsProfiler.CallingApi(profileName);
                return serviceProxy.GetRootNodeByFolderId(userContext, folderID);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [GetRootNodeByFolderId] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, "[CLIENT] [GetRootNodeByFolderId] [END] : " + (System.Math.Round((System.DateTime.Now - timeStarted).TotalSeconds, 2) + "s"));
                TorveNor.ClientsProfiler.Done(profileName);
                CloseClient(serviceProxy);
            }
        }
        
        /// <summary>
        /// Takes only the user context; selecting the enabled folders is left to the service, and
        /// the array is returned without further filtering.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[] GetAllEnabledRootNodeFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            string profileName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllEnabledRootNodeFolders");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else {
                url = this.Url;
            }
            Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService serviceProxy = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime timeStarted = System.DateTime.Now;
            try {
                this.log.LogDebug(null, "[CLIENT] [GetAllEnabledRootNodeFolders] calling");
                TorveNor.ClientsProfiler.CallingApi(profileName);
                return serviceProxy.GetAllEnabledRootNodeFolders(userContext);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [GetAllEnabledRootNodeFolders] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, "[CLIENT] [GetAllEnabledRootNodeFolders] [END] : " + (System.Math.Round((System.DateTime.Now - timeStarted).TotalSeconds, 2) + "s"));
                TorveNor.ClientsProfiler.Done(profileName);
                CloseClient(serviceProxy);
            }
        }
        
        /// <summary>
        /// Has the same shape as GetAllEnabledRootNodeFolders but calls
        /// GetAllEnabledSpecialRootNodeFolders and returns SpecialRootNodeFolder items.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.RootNodes.SpecialRootNodeFolder[] GetAllEnabledSpecialRootNodeFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            string profileName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllEnabledSpecialRootNodeFolders");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else {
                url = this.Url;
            }
            Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService serviceProxy = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime timeStarted = System.DateTime.Now;
            try {
                this.log.LogDebug(null, "[CLIENT] [GetAllEnabledSpecialRootNodeFolders] calling");
                TorveNor.ClientsProfiler.CallingApi(profileName);
                return serviceProxy.GetAllEnabledSpecialRootNodeFolders(userContext);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [GetAllEnabledSpecialRootNodeFolders] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, "[CLIENT] [GetAllEnabledSpecialRootNodeFolders] [END] : " + (System.Math.Round((System.DateTime.Now - timeStarted).TotalSeconds, 2) + "s"));
                TorveNor.ClientsProfiler.Done(profileName);
                CloseClient(serviceProxy);
            }
        }
        
        /// <summary>
        /// Returns the SubFolderInfo array the service reports for folderId, passed straight
        /// through to the caller.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[] GetSubFolderInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            string profileName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetSubFolderInfo");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else {
                url = this.Url;
            }
            Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService serviceProxy = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime timeStarted = System.DateTime.Now;
            try {
                this.log.LogDebug(null, "[CLIENT] [GetSubFolderInfo] calling");
                TorveNor.ClientsProfiler.CallingApi(profileName);
                return serviceProxy.GetSubFolderInfo(userContext, folderId);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [GetSubFolderInfo] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, "[CLIENT] [GetSubFolderInfo] [END] : " + (System.Math.Round((System.DateTime.Now - timeStarted).TotalSeconds, 2) + "s"));
                TorveNor.ClientsProfiler.Done(profileName);
                CloseClient(serviceProxy);
            }
        }
        
        /// <summary>
        /// Returns the path string for folderId as the service produces it; this method neither
        /// builds nor reformats it.
        /// </summary>
        public virtual string GetFolderPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            string profileName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetFolderPath");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else {
                url = this.Url;
            }
            Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService serviceProxy = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime timeStarted = System.DateTime.Now;
            try {
                this.log.LogDebug(null, "[CLIENT] [GetFolderPath] calling");
                TorveNor.ClientsProfiler.CallingApi(profileName);
                return serviceProxy.GetFolderPath(userContext, folderId);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [GetFolderPath] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, "[CLIENT] [GetFolderPath] [END] : " + (System.Math.Round((System.DateTime.Now - timeStarted).TotalSeconds, 2) + "s"));
                TorveNor.ClientsProfiler.Done(profileName);
                CloseClient(serviceProxy);
            }
        }
        
        /// <summary>
        /// Returns FolderSummary entries for folderID. The result is an array despite the singular
        /// name, so callers get however many entries the service sends.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            string profileName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetFolderSummary");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else {
                url = this.Url;
            }
            Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService serviceProxy = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime timeStarted = System.DateTime.Now;
            try {
                this.log.LogDebug(null, "[CLIENT] [GetFolderSummary] calling");
                TorveNor.ClientsProfiler.CallingApi(profileName);
                return serviceProxy.GetFolderSummary(userContext, folderID);
            }
            catch (System.Exception e) {
                // As in every method here, logging the error does not swallow it; the bare throw
                // sends it on after the entry is written.
                this.log.LogError(null, e, "[CLIENT] [GetFolderSummary] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, "[CLIENT] [GetFolderSummary] [END] : " + (System.Math.Round((System.DateTime.Now - timeStarted).TotalSeconds, 2) + "s"));
                TorveNor.ClientsProfiler.Done(profileName);
                // This CloseClient call ends the last method; each method here creates and hands
                // off its own proxy, and none is kept between calls.
                CloseClient(serviceProxy);
            }
        }
    }
}
