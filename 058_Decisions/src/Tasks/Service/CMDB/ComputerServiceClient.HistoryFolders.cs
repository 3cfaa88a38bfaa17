/*
 * Forwards folder, history-folder, tag and entity-action requests to a remote ComputerService
 * endpoint over WCF, with one blocking round trip per method. Every method follows the same
 * sequence. It registers a profiler identity and takes the instance Binding and Url, falling back
 * to ServiceClientFactory defaults when either is null. It then builds a new
 * ComputerServiceWCFClient, calls the Begin operation and waits at once on the matching End. Debug
 * and error logs bracket each call, and the finally block logs elapsed seconds, marks the profiler
 * entry done and hands the channel to CloseClient. No channel is reused between calls, and the
 * only instance state read is Binding, Url and log.
 */
namespace Decisions.Tasks.Service.CMDB {
    using System.ServiceModel;

    public partial class ComputerServiceClient {

        /// <summary>
        /// Sets the name and description.
        /// </summary>
        /// <param name="userContext">the user context.</param>
        /// <param name="folderId">the folder id.</param>
        /// <param name="name">the name parameter.</param>
        /// <param name="description">the description parameter.</param>
        public virtual void SetNameAndDescription(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string description) {
            // The string returned here is the handle that CallingApi and Done receive later in
            // this method, so all three profiler calls must use this same value. The interface and
            // operation names are plain literals, so renaming the method does not update them.
            string profilerIdentity = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "SetNameAndDescription");
            System.ServiceModel.Channels.Binding binding;
            // Binding is read on every call rather than cached, so a new Binding assigned to the
            // instance takes effect on the next call. Null means the shared ServiceClientFactory
            // binding is used.
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            // When Url is null, the address is BaseUrl with "ComputerService" appended by plain
            // concatenation. No separator is inserted, so BaseUrl must already end with the path
            // separator for the service name to become its own segment.
            if ((this.Url == null)) {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService");
            }
            else {
                url = this.Url;
            }
            // A new channel is built for each call and closed in the finally block below. This
            // line and the lines above it run before the try. An exception from building the
            // EndpointAddress or the client therefore skips the error log, the END log, profiler
            // Done and CloseClient.
            IComputerService client = new ComputerServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            // The timer starts before the debug log and the CallingApi call, so the elapsed time
            // reported at the end covers them as well as the remote round trip.
            System.DateTime callTimer = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [SetNameAndDescription] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerIdentity);
                // No callback or state object is passed, so nothing runs on completion. The
                // variable named endPointAddress only carries the IAsyncResult token that the End
                // call needs.
                System.IAsyncResult endPointAddress = client.BeginSetNameAndDescription(userContext, folderId, name, description, null, null);
                // Under the Begin/End pattern, the End call blocks until the reply arrives and
                // rethrows any fault from the operation. Even this void operation must call it so
                // that server errors reach the caller.
                client.EndSetNameAndDescription(endPointAddress);
                return;
            }
            catch (System.Exception ex) {
                // The bare throw rethrows the same exception with its original stack trace.
                // Callers see the original fault type after it has been logged once here.
                log.LogError(null, ex, "[CLIENT] [SetNameAndDescription] error calling");
                throw;
            }
            finally {
                // Runs on success and on failure alike. Elapsed seconds are rounded to two
                // decimals, so a call taking 1.2345 seconds logs "[END] : 1.23s". Concatenating
                // the double formats it with the current culture, so the decimal separator can
                // vary.
                log.LogDebug(null, ("[CLIENT] [SetNameAndDescription] [END] : " 
                                + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - callTimer).TotalSeconds, 2) + "s")));
                // Done runs after the END log and before CloseClient. It closes the profiler entry
                // that CallingApi opened, even when the call threw.
                TorveNor.ClientsProfiler.Done(profilerIdentity);
                // CloseClient receives the channel built above this try. Because every method
                // builds its own channel, this is the only place each one is released.
                CloseClient(client);
            }
        }
        /// <summary>
        /// Searches for any contextual actions available right now by EntityActionType. The ID and text is determined based on the EntityActionType (i.e. Edit would result in using the getID() and getEditText() methods). This means that these actions can only be for a particular type, no general entity actions allowed here!
        /// </summary>
        /// <param name="userContext">the user context.</param>
        /// <param name="actionTypes">the array of EntityActionType parameters.</param>
        /// <param name="typeName">the type name parameter.</param>
        /// <param name="entityID">the entity id parameter.</param>
        /// <param name="searchActionText">the search Action Text array parameter.</param>
        /// <param name="searchType">the search settings.</param>
        /// <returns>the Action array.</returns>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] SearchForActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, string[] searchActionText, TorveNor.ServiceLayer.Actions.ActionSearchType searchType) {
            // Uses the same profiler, binding and address steps as SetNameAndDescription. Only the
            // operation name literal differs, and it must match this method for the profiler
            // entries to stay distinct.
            string profilerIdentity = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "SearchForActionsForAnyEntity");
            System.ServiceModel.Channels.Binding binding;
            // The null fallback works exactly as in SetNameAndDescription. A per-instance Binding
            // overrides the factory default only for calls made through this instance.
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService");
            }
            else {
                url = this.Url;
            }
            // The channel is fresh for this call only. Two concurrent calls on the same instance
            // never share a channel, only the Binding and Url values read above.
            IComputerService client = new ComputerServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime callTimer = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [SearchForActionsForAnyEntity] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerIdentity);
                // All six arguments are passed through unchanged and by position. actionTypes,
                // searchActionText and searchType are not checked here, so null or empty arrays
                // reach the service as given.
                System.IAsyncResult endPointAddress = client.BeginSearchForActionsForAnyEntity(userContext, actionTypes, typeName, entityID, searchActionText, searchType, null, null);
                // The array returned by End becomes the method's result. The finally block runs
                // after the value is obtained, so closing the channel there does not affect what
                // the caller receives.
                return client.EndSearchForActionsForAnyEntity(endPointAddress);
            }
            catch (System.Exception ex) {
                // The method name in brackets is what ties this error entry to the matching
                // "calling" and END entries in the log.
                log.LogError(null, ex, "[CLIENT] [SearchForActionsForAnyEntity] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, ("[CLIENT] [SearchForActionsForAnyEntity] [END] : " 
                                + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - callTimer).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(profilerIdentity);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Returns the item description and actions
        /// </summary>
        /// <param name="userContext">the User Context</param>
        /// <param name="actionTypes">the action types</param>
        /// <param name="typeName">the object type name</param>
        /// <param name="entityID">the object ID</param>
        /// <returns>the Folder item description</returns>
        public virtual TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions GetDescriptionAndActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID) {
            // Profiler identity for this operation. The string must stay in step with the method
            // name, as in the other methods of this class.
            string profilerIdentity = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetDescriptionAndActionsForAnyEntity");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService");
            }
            else {
                url = this.Url;
            }
            // Built after the binding and address are resolved. A malformed Url makes the
            // EndpointAddress constructor throw here, outside the try.
            IComputerService client = new ComputerServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime callTimer = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetDescriptionAndActionsForAnyEntity] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerIdentity);
                // Unlike SearchForActionsForAnyEntity, this sends no search text or search type,
                // only the action types together with the entity's type name and ID.
                System.IAsyncResult endPointAddress = client.BeginGetDescriptionAndActionsForAnyEntity(userContext, actionTypes, typeName, entityID, null, null);
                // The EntityDescriptionAndActions object from End is returned as is. Whether it
                // can be null depends on the service, not on this code.
                return client.EndGetDescriptionAndActionsForAnyEntity(endPointAddress);
            }
            catch (System.Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetDescriptionAndActionsForAnyEntity] error calling");
                throw;
            }
            finally {
                // This message lacks the extra outer parentheses the other methods use, but it is
                // built the same way and gives the same text.
                log.LogDebug(null, "[CLIENT] [GetDescriptionAndActionsForAnyEntity] [END] : " 
                                + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - callTimer).TotalSeconds, 2) + "s"));
                TorveNor.ClientsProfiler.Done(profilerIdentity);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Returns the url of a folder.
        /// </summary>
        /// <param name="userContext">the user context.</param>
        /// <param name="folderId">the folder id.</param>
        /// <returns>the url string.</returns>
        public virtual string GetFolderUrl(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            // Same preamble as the methods above, keyed to "GetFolderUrl" in the profiler.
            string profilerIdentity = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetFolderUrl");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService");
            }
            else {
                url = this.Url;
            }
            // New channel per call, released by CloseClient in the finally block.
            IComputerService client = new ComputerServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime callTimer = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetFolderUrl] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerIdentity);
                // Only the user context and folderId are sent. folderId is not checked for null or
                // empty before the call.
                System.IAsyncResult endPointAddress = client.BeginGetFolderUrl(userContext, folderId, null, null);
                // The URL string is returned exactly as the service sends it. This client's own
                // Url or BaseUrl is not combined with it.
                return client.EndGetFolderUrl(endPointAddress);
            }
            catch (System.Exception ex) {
                // Logged and rethrown, so a caller expecting a URL gets the exception rather than
                // a null or empty string.
                log.LogError(null, ex, "[CLIENT] [GetFolderUrl] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, ("[CLIENT] [GetFolderUrl] [END] : " 
                                + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - callTimer).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(profilerIdentity);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Returns the history folder id associated with the entity if it exist.
        /// Null if it does not
        /// </summary>
        /// <param name="userContext">the user context.</param>
        /// <param name="entityId">the entity id parameter.</param>
        /// <param name="entityTypeName">the entity type name parameter.</param>
        /// <returns>the String folder ID.</returns>
        public virtual string GetHistoryFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName) {
            // Profiler identity keyed to "GetHistoryFolderId". CallingApi and Done below must
            // receive this same string.
            string profilerIdentity = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetHistoryFolderId");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService");
            }
            else {
                url = this.Url;
            }
            // The channel is built before the try, as in every method here, so construction
            // failures go unlogged by this method.
            IComputerService client = new ComputerServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime callTimer = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetHistoryFolderId] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerIdentity);
                // entityId and entityTypeName are sent as given, in that order. This client does
                // no lookup of its own.
                System.IAsyncResult endPointAddress = client.BeginGetHistoryFolderId(userContext, entityId, entityTypeName, null, null);
                // The null result described for a missing folder is whatever End returns, passed
                // straight through. Callers must check for null themselves.
                return client.EndGetHistoryFolderId(endPointAddress);
            }
            catch (System.Exception ex) {
                // A service fault is distinct from "no folder": the fault surfaces as a rethrown
                // exception, while a missing folder returns normally.
                log.LogError(null, ex, "[CLIENT] [GetHistoryFolderId] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, ("[CLIENT] [GetHistoryFolderId] [END] : " 
                                + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - callTimer).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(profilerIdentity);
                CloseClient(client);
            }
        }
        /// <summary>
        /// convienence function to see if an account has a history folder
        /// </summary>
        /// <param name="userContext">the user context.</param>
        /// <param name="entityId">the entity id parameter.</param>
        /// <param name="entityTypeName">the entity type name parameter.</param>
        /// <returns>the Boolean parameter.</returns>
        public virtual bool HasHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName) {
            // Same preamble, keyed to "HasHistoryFolder".
            string profilerIdentity = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "HasHistoryFolder");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService");
            }
            else {
                url = this.Url;
            }
            // This call opens its own channel. Calling HasHistoryFolder and then
            // CreateHistoryFolder makes two independent round trips, and this client holds nothing
            // between them.
            IComputerService client = new ComputerServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime callTimer = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [HasHistoryFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerIdentity);
                // The arguments match GetHistoryFolderId. The two methods differ only in the
                // answer: a bool here, a folder ID there.
                System.IAsyncResult endPointAddress = client.BeginHasHistoryFolder(userContext, entityId, entityTypeName, null, null);
                // The bool from End is returned unchanged. There is no local fallback value, so a
                // failed call throws rather than returning false.
                return client.EndHasHistoryFolder(endPointAddress);
            }
            catch (System.Exception ex) {
                log.LogError(null, ex, "[CLIENT] [HasHistoryFolder] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, ("[CLIENT] [HasHistoryFolder] [END] : " 
                                + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - callTimer).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(profilerIdentity);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Create a new history folder.
        /// </summary>
        /// <param name="userContext">the user context.</param>
        /// <param name="entityId">the entity id parameter.</param>
        /// <param name="entityTypeName">the entity type name parameter.</param>
        /// <param name="folderBehaviorType">the folder behavior type parameter.</param>
        /// <returns>the String id parameter.</returns>
        public virtual string CreateHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, string folderBehaviorType) {
            // Same preamble, keyed to "CreateHistoryFolder".
            string profilerIdentity = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "CreateHistoryFolder");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService");
            }
            else {
                url = this.Url;
            }
            // Channel construction happens per call. Creating several history folders in a loop
            // builds and closes one channel per folder.
            IComputerService client = new ComputerServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime callTimer = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [CreateHistoryFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerIdentity);
                // folderBehaviorType is sent as a plain string. The client does not check it
                // against any list of behavior types, so a misspelt value reaches the service
                // unchanged.
                System.IAsyncResult endPointAddress = client.BeginCreateHistoryFolder(userContext, entityId, entityTypeName, folderBehaviorType, null, null);
                // The returned string is the ID the service gives the new folder. It is passed
                // back without any check.
                return client.EndCreateHistoryFolder(endPointAddress);
            }
            catch (System.Exception ex) {
                log.LogError(null, ex, "[CLIENT] [CreateHistoryFolder] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, ("[CLIENT] [CreateHistoryFolder] [END] : " 
                                + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - callTimer).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(profilerIdentity);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Create a history folder with the default type.
        /// </summary>
        /// <param name="userContext">the user context.</param>
        /// <param name="entityId">the entity id parameter.</param>
        /// <param name="entityTypeName">the entity type name parameter.</param>
        /// <returns>the String id parameter.</returns>
        public virtual string CreateDefaultHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName) {
            // Same preamble, keyed to "CreateDefaultHistoryFolder".
            string profilerIdentity = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "CreateDefaultHistoryFolder");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService");
            }
            else {
                url = this.Url;
            }
            IComputerService client = new ComputerServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime callTimer = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [CreateDefaultHistoryFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerIdentity);
                // Takes the same arguments as CreateHistoryFolder but without folderBehaviorType.
                // Which type is used is left entirely to the service.
                System.IAsyncResult endPointAddress = client.BeginCreateDefaultHistoryFolder(userContext, entityId, entityTypeName, null, null);
                // Returns the service's folder ID unchanged, as CreateHistoryFolder does.
                return client.EndCreateDefaultHistoryFolder(endPointAddress);
            }
            catch (System.Exception ex) {
                log.LogError(null, ex, "[CLIENT] [CreateDefaultHistoryFolder] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, ("[CLIENT] [CreateDefaultHistoryFolder] [END] : " 
                                + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - callTimer).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(profilerIdentity);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Create a history folder with a given id.
        /// </summary>
        /// <param name="userContext">the user context.</param>
        /// <param name="entityId">the entity id parameter.</param>
        /// <param name="historyFolderId">the history folder id parameter.</param>
        /// <param name="entityTypeName">the entity type name parameter.</param>
        /// <param name="folderBehaviorType">the folder behavior type parameter.</param>
        /// <returns>the String id parameter.</returns>
        public virtual string CreateHistoryFolderWithId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string historyFolderId, string entityTypeName, string folderBehaviorType) {
            // Same preamble, keyed to "CreateHistoryFolderWithId".
            string profilerIdentity = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "CreateHistoryFolderWithId");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService");
            }
            else {
                url = this.Url;
            }
            IComputerService client = new ComputerServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime callTimer = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [CreateHistoryFolderWithId] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerIdentity);
                // Four strings go out by position in the order entityId, historyFolderId,
                // entityTypeName, folderBehaviorType. The compiler cannot catch two of them being
                // swapped, so keep this order matched to the signature when editing.
                System.IAsyncResult endPointAddress = client.BeginCreateHistoryFolderWithId(userContext, entityId, historyFolderId, entityTypeName, folderBehaviorType, null, null);
                // The ID from End is returned as given. This method does not compare it with the
                // historyFolderId that was sent.
                return client.EndCreateHistoryFolderWithId(endPointAddress);
            }
            catch (System.Exception ex) {
                // A rejected ID, for example one already in use, would surface only through this
                // rethrown exception. Nothing here checks for it beforehand.
                log.LogError(null, ex, "[CLIENT] [CreateHistoryFolderWithId] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, ("[CLIENT] [CreateHistoryFolderWithId] [END] : " 
                                + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - callTimer).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(profilerIdentity);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Searches for all folders with a given folder behavior type.
        /// </summary>
        /// <param name="userContext">the user context.</param>
        /// <param name="parentFolderId">the parent folder id.</param>
        /// <param name="folderBehaviorTypeName">the folder behavior type.</param>
        /// <returns>the result of object array.</returns>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetFoldersByBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderBehaviorTypeName) {
            // Same preamble, keyed to "GetFoldersByBehaviorType".
            string profilerIdentity = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetFoldersByBehaviorType");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService");
            }
            else {
                url = this.Url;
            }
            IComputerService client = new ComputerServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime callTimer = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetFoldersByBehaviorType] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerIdentity);
                // parentFolderId limits the search and folderBehaviorTypeName is matched by the
                // service. Both are sent unchanged, and neither is checked for null here.
                System.IAsyncResult endPointAddress = client.BeginGetFoldersByBehaviorType(userContext, parentFolderId, folderBehaviorTypeName, null, null);
                // The Folder array is returned as received. An empty array and null both pass
                // through untouched, so callers should allow for either.
                return client.EndGetFoldersByBehaviorType(endPointAddress);
            }
            catch (System.Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetFoldersByBehaviorType] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, ("[CLIENT] [GetFoldersByBehaviorType] [END] : " 
                                + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - callTimer).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(profilerIdentity);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Returns the create type actions for root folders
        /// </summary>
        /// <param name="userContext">the user context.</param>
        /// <param name="actionTypes">the action types parameter.</param>
        /// <returns>the result of object array.</returns>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateRootFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            // Same preamble, keyed to "GetCreateRootFolderActions".
            string profilerIdentity = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetCreateRootFolderActions");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService");
            }
            else {
                url = this.Url;
            }
            IComputerService client = new ComputerServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime callTimer = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetCreateRootFolderActions] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerIdentity);
                // No folder ID is sent, unlike GetCreateSubFolderActions below. Only the user
                // context and actionTypes go to the service.
                System.IAsyncResult endPointAddress = client.BeginGetCreateRootFolderActions(userContext, actionTypes, null, null);
                // The action array comes straight from End. It is neither filtered by actionTypes
                // here nor copied.
                return client.EndGetCreateRootFolderActions(endPointAddress);
            }
            catch (System.Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetCreateRootFolderActions] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, ("[CLIENT] [GetCreateRootFolderActions] [END] : " 
                                + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - callTimer).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(profilerIdentity);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Get subfolder creation actions
        /// </summary>
        /// <param name="userContext">the user context.</param>
        /// <param name="actionTypes">the action types parameter.</param>
        /// <param name="folderId">the folder id parameter.</param>
        /// <returns>the result of object array.</returns>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateSubFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string folderId) {
            // Same preamble, keyed to "GetCreateSubFolderActions".
            string profilerIdentity = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetCreateSubFolderActions");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService");
            }
            else {
                url = this.Url;
            }
            IComputerService client = new ComputerServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime callTimer = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetCreateSubFolderActions] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerIdentity);
                // Differs from GetCreateRootFolderActions only by adding folderId after
                // actionTypes. Keep that position if the parameter list changes.
                System.IAsyncResult endPointAddress = client.BeginGetCreateSubFolderActions(userContext, actionTypes, folderId, null, null);
                // Returned unchanged from End, with the channel closed afterwards in the finally
                // block.
                return client.EndGetCreateSubFolderActions(endPointAddress);
            }
            catch (System.Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetCreateSubFolderActions] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, ("[CLIENT] [GetCreateSubFolderActions] [END] : " 
                                + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - callTimer).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(profilerIdentity);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Commit data and folder with it as a string string pair
        /// </summary>
        /// <param name="userContext">the user context.</param>
        /// <param name="folderId">the folder id parameter.</param>
        /// <param name="data">the data[] parameter.</param>
        public virtual void CommitAdditionalFolderData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.ContextData.DataPair[] data) {
            // Same preamble, keyed to "CommitAdditionalFolderData".
            string profilerIdentity = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "CommitAdditionalFolderData");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService");
            }
            else {
                url = this.Url;
            }
            IComputerService client = new ComputerServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime callTimer = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [CommitAdditionalFolderData] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerIdentity);
                // The DataPair array is sent as given, including when it is null or empty. Any
                // check on keys or duplicate pairs happens on the service side, not here.
                System.IAsyncResult endPointAddress = client.BeginCommitAdditionalFolderData(userContext, folderId, data, null, null);
                // The void End call is still required so that a failed commit throws here instead
                // of being silently lost.
                client.EndCommitAdditionalFolderData(endPointAddress);
                // Leaving through return still runs the finally block, so the END log, Done and
                // CloseClient happen on success too.
                return;
            }
            catch (System.Exception ex) {
                // A failed commit is logged under its own method name and rethrown. The caller
                // decides whether to retry.
                log.LogError(null, ex, "[CLIENT] [CommitAdditionalFolderData] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, ("[CLIENT] [CommitAdditionalFolderData] [END] : " 
                                + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - callTimer).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(profilerIdentity);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Returns a list of EntityHeaderData for the given tag name
        /// </summary>
        /// <param name="userContext">the user context.</param>
        /// <param name="tagName">the tag name for searching.</param>
        /// <returns>the matching Entities.</returns>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagName) {
            // Same preamble, keyed to "GetTaggedEntities".
            string profilerIdentity = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetTaggedEntities");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService");
            }
            else {
                url = this.Url;
            }
            IComputerService client = new ComputerServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime callTimer = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetTaggedEntities] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerIdentity);
                // tagName is sent as given. Per the doc comments, this looks up one named tag,
                // while SearchTaggedEntities matches tags containing the text.
                System.IAsyncResult endPointAddress = client.BeginGetTaggedEntities(userContext, tagName, null, null);
                // The EntityHeaderData array from End is the result. No local filtering or
                // de-duplication is applied.
                return client.EndGetTaggedEntities(endPointAddress);
            }
            catch (System.Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetTaggedEntities] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, ("[CLIENT] [GetTaggedEntities] [END] : " 
                                + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - callTimer).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(profilerIdentity);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Returns a list of EntityHeaderData for tags containing the search tag given
        /// </summary>
        /// <param name="userContext">the user context.</param>
        /// <param name="tagToSearch">the tag name for searching.</param>
        /// <returns>the matching Entities.</returns>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagToSearch) {
            // Same preamble, keyed to "SearchTaggedEntities".
            string profilerIdentity = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "SearchTaggedEntities");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService");
            }
            else {
                url = this.Url;
            }
            IComputerService client = new ComputerServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime callTimer = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [SearchTaggedEntities] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerIdentity);
                // tagToSearch is passed through unchanged. Any handling of empty text or letter
                // case is up to the service.
                System.IAsyncResult endPointAddress = client.BeginSearchTaggedEntities(userContext, tagToSearch, null, null);
                // Results come back exactly as End returns them, in the service's order.
                return client.EndSearchTaggedEntities(endPointAddress);
            }
            catch (System.Exception ex) {
                log.LogError(null, ex, "[CLIENT] [SearchTaggedEntities] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, ("[CLIENT] [SearchTaggedEntities] [END] : " 
                                + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - callTimer).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(profilerIdentity);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Deletes all the document versions if a document, shortcuts if a shortcut, or a folder with sub items if a folder.
        /// </summary>
        /// <param name="userContext">the user context.</param>
        /// <param name="folderID">the folder ID.</param>
        /// <param name="preserveSubFolders">if sub-folder should be preserved (a.k.a moved to the parent folder).</param>
        public virtual void DeleteFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool preserveSubFolders) {
            // Same preamble, keyed to "DeleteFolder".
            string profilerIdentity = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "DeleteFolder");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService");
            }
            else {
                url = this.Url;
            }
            IComputerService client = new ComputerServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime callTimer = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [DeleteFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerIdentity);
                // preserveSubFolders is passed through. Per the doc comment, true keeps subfolders
                // by moving them to the parent, and false deletes them with the folder. The
                // service carries out that choice.
                System.IAsyncResult endPointAddress = client.BeginDeleteFolder(userContext, folderID, preserveSubFolders, null, null);
                // Nothing is returned, so this End call is the only way a failed delete reaches
                // the caller.
                client.EndDeleteFolder(endPointAddress);
                return;
            }
            catch (System.Exception ex) {
                // The exception is logged and rethrown. This method does not try to work out or
                // report how much was deleted before the failure.
                log.LogError(null, ex, "[CLIENT] [DeleteFolder] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, ("[CLIENT] [DeleteFolder] [END] : " 
                                + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - callTimer).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(profilerIdentity);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Deletes all the document versions if a document, shortcuts if a shortcut, or a folder with sub items if a folder. It also moves sub folders to another folder
        /// </summary>
        /// <param name="userContext">the user context.</param>
        /// <param name="folderID">the folder ID.</param>
        /// <param name="newParentFolderID">the parent folder id to which the child folders of the deleted one should be moved.</param>
        public virtual void DeleteFolderMoveChildFoldersToNewFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, string newParentFolderID) {
            // Same preamble, keyed to "DeleteFolderMoveChildFoldersToNewFolder".
            string profilerIdentity = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "DeleteFolderMoveChildFoldersToNewFolder");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService");
            }
            else {
                url = this.Url;
            }
            // Own channel per call, as in every method here. Deleting and moving happen in this
            // single remote operation, not as two client calls.
            IComputerService client = new ComputerServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime callTimer = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [DeleteFolderMoveChildFoldersToNewFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerIdentity);
                // folderID is the folder to delete and newParentFolderID receives its child
                // folders. Both are strings sent by position, so swapping them compiles without
                // error.
                System.IAsyncResult endPointAddress = client.BeginDeleteFolderMoveChildFoldersToNewFolder(userContext, folderID, newParentFolderID, null, null);
                // Blocks until the service finishes deleting and moving. Any fault is rethrown
                // from here into the catch below.
                client.EndDeleteFolderMoveChildFoldersToNewFolder(endPointAddress);
                return;
            }
            catch (System.Exception ex) {
                // Logged under this method's name and rethrown unchanged for the caller.
                log.LogError(null, ex, "[CLIENT] [DeleteFolderMoveChildFoldersToNewFolder] error calling");
                throw;
            }
            finally {
                // The END entry is written whether the delete succeeded or failed. The elapsed
                // time is rounded to two decimals as in the other methods.
                log.LogDebug(null, ("[CLIENT] [DeleteFolderMoveChildFoldersToNewFolder] [END] : " 
                                + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - callTimer).TotalSeconds, 2) + "s")));
                // Closes the profiler entry opened by CallingApi, before the channel is released.
                TorveNor.ClientsProfiler.Done(profilerIdentity);
                // Releases this call's channel. No later call reuses it.
                CloseClient(client);
            }
        }
    }
}
