/*
 * Forwards folder, history-folder, tag and root-node requests to a remote application store
 * service over WCF, with one blocking round trip per method. Each method follows the same
 * sequence: it registers a profiler call id, picks the binding and endpoint URL, and builds a
 * fresh client. It then logs and marks the call as started and invokes the Begin/End pair. In
 * finally it logs elapsed time, marks the profiler id done and closes the client. The methods
 * share only the instance's Binding, Url and log, read on each call, plus the static factory
 * defaults, and each failure is logged and rethrown unchanged.
 */
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Utilities;
namespace Decisions.ApplicationStore.Service.AppStore 
{
    public partial class ApplicationStoreServiceClient 
    {
        		        			        /// <summary>
        		        			        /// Asks the server to create a default history folder
        		        			        /// for the given entity and returns the string the
        		        			        /// service produces; entityId and entityTypeName go out
        		        			        /// unchanged, and nothing on the client checks them for
        		        			        /// null or empty values.
        		        			        /// </summary>
        		        			        public virtual System.String CreateDefaultHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName)
			        {
				        // The profiler id is created first so the same id can be handed to
				        // CallingApi and later to Done; if the operation is renamed, this name and
				        // the bracketed log tags below must change together.
				        string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "CreateDefaultHistoryFolder");
				        // A Binding set on this instance takes priority; the shared factory
				        // binding is used only when it is null, so changing the factory default
				        // affects every client that has no binding of its own.
				        System.ServiceModel.Channels.Binding binding = (this.Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
				        // With no instance Url, the endpoint is the factory BaseUrl with the
				        // service name appended directly, so BaseUrl must already end with
				        // whatever separator the endpoint needs; nothing is inserted between the
				        // two.
				        string url = ( this.Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService" : this.Url;
				        // A new WCF client is created on every call, closed in the finally block
				        // and not reused. Because the client is per call, calls on different threads do not
				        // share any channel state.
				        Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService service = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
				        // The start time is taken before the try so the finally block can always
				        // compute elapsed time, including when the call throws.
				        System.DateTime startTime = System.DateTime.Now;
				        try {
					        // Logged before the profiler is told the call is starting, so the
					        // debug log shows the attempt even if CallingApi itself throws.
					        this.log.LogDebug((object)null, "[CLIENT] [CreateDefaultHistoryFolder] calling");
					        // The call is marked as started just before the request, so the
					        // profiler's span excludes the binding and client setup done above.
					        TorveNor.ClientsProfiler.CallingApi(apiCallId);
					        // Begin gets a null callback and null state, and its IAsyncResult goes
					        // straight to End, which waits until the reply arrives; the method is
					        // therefore synchronous despite the asynchronous contract, and any
					        // fault from the service surfaces from End.
					        return service.EndCreateDefaultHistoryFolder(service.BeginCreateDefaultHistoryFolder(userContext, entityId, entityTypeName, null, null));
				        }
				        catch (System.Exception ex) {
					        // The exception object goes to the logger with a fixed message naming
					        // the operation; the arguments are not logged, so the entry identifies
					        // the method but not the folder or entity involved.
					        this.log.LogError((object)null, ex, "[CLIENT] [CreateDefaultHistoryFolder] error calling");
					        // A bare throw rethrows the same exception with its original stack
					        // trace; the finally block still runs afterwards, so a failed call
					        // writes both an error entry and an END entry.
					        throw;
				        }
				        finally {
					        // Elapsed wall-clock time is rounded to two decimals: for example, a
					        // call of 1.236 seconds logs as 1.24s and one of 0.004 seconds logs as
					        // 0s.
					        this.log.LogDebug((object)null, "[CLIENT] [CreateDefaultHistoryFolder] [END] : " + System.Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) + "s");
					        // Done sits in finally so every id whose call entered the try is
					        // closed out, whether the call returned or threw.
					        TorveNor.ClientsProfiler.Done(apiCallId);
					        // The client is closed last, after the timing and profiler
					        // bookkeeping, on success and failure alike; since it was created for
					        // this call only, no other call holds it.
					        CloseClient(service);
				        }
		        	        }
		        			        /// <summary>
		        			        /// Same flow as the default variant, but the caller supplies
		        			        /// the historyFolderId and a folderBehaviorType, and the
		        			        /// service's string result is returned unchanged.
		        			        /// </summary>
		        			        public virtual System.String CreateHistoryFolderWithId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string historyFolderId, string entityTypeName, string folderBehaviorType)
			        {
				        string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "CreateHistoryFolderWithId");
				        System.ServiceModel.Channels.Binding binding = (this.Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
				        string url = ( this.Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService" : this.Url;
				        Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService service = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
				        System.DateTime startTime = System.DateTime.Now;
				        try {
					        this.log.LogDebug((object)null, "[CLIENT] [CreateHistoryFolderWithId] calling");
					        TorveNor.ClientsProfiler.CallingApi(apiCallId);
					        // All four string arguments go to Begin by position; because they
					        // share a type, swapping any two would still compile, so their order
					        // must stay identical to the contract's Begin signature.
					        return service.EndCreateHistoryFolderWithId(service.BeginCreateHistoryFolderWithId(userContext, entityId, historyFolderId, entityTypeName, folderBehaviorType, null, null));
				        }
				        catch (System.Exception ex) {
					        this.log.LogError((object)null, ex, "[CLIENT] [CreateHistoryFolderWithId] error calling");
					        throw;
				        }
				        finally {
					        this.log.LogDebug((object)null, "[CLIENT] [CreateHistoryFolderWithId] [END] : " + System.Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) + "s");
					        TorveNor.ClientsProfiler.Done(apiCallId);
					        CloseClient(service);
				        }
		        	        }
		        			        /// <summary>
		        			        /// Returns the service's array of folders under parentFolderId
		        			        /// for the given behavior type name; the array is handed back
		        			        /// as received, so a null or empty result is not normalised
		        			        /// here.
		        			        /// </summary>
		        			        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetFoldersByBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderBehaviorTypeName)
			        {
				        string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetFoldersByBehaviorType");
				        System.ServiceModel.Channels.Binding binding = (this.Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
				        string url = ( this.Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService" : this.Url;
				        Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService service = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
				        System.DateTime startTime = System.DateTime.Now;
				        try {
					        this.log.LogDebug((object)null, "[CLIENT] [GetFoldersByBehaviorType] calling");
					        TorveNor.ClientsProfiler.CallingApi(apiCallId);
					        // Both lookup arguments are strings passed by position, parent id
					        // first and then the behavior type name; reversing them would compile
					        // and silently query the wrong thing.
					        return service.EndGetFoldersByBehaviorType(service.BeginGetFoldersByBehaviorType(userContext, parentFolderId, folderBehaviorTypeName, null, null));
				        }
				        catch (System.Exception ex) {
					        this.log.LogError((object)null, ex, "[CLIENT] [GetFoldersByBehaviorType] error calling");
					        throw;
				        }
				        finally {
					        this.log.LogDebug((object)null, "[CLIENT] [GetFoldersByBehaviorType] [END] : " + System.Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) + "s");
					        TorveNor.ClientsProfiler.Done(apiCallId);
					        CloseClient(service);
				        }
		        	        }
		        			        /// <summary>
		        			        /// Sends the caller's action type array and returns the
		        			        /// server's action list for creating a root folder; the input
		        			        /// array is passed as given, with no null check.
		        			        /// </summary>
		        			        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateRootFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
			        {
				        string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetCreateRootFolderActions");
				        System.ServiceModel.Channels.Binding binding = (this.Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
				        string url = ( this.Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService" : this.Url;
				        Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService service = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
				        System.DateTime startTime = System.DateTime.Now;
				        try {
					        this.log.LogDebug((object)null, "[CLIENT] [GetCreateRootFolderActions] calling");
					        TorveNor.ClientsProfiler.CallingApi(apiCallId);
					        // Only the context and the array are sent here, with no folder id,
					        // unlike the subfolder variant below, which adds folderId after the
					        // array.
					        return service.EndGetCreateRootFolderActions(service.BeginGetCreateRootFolderActions(userContext, actionTypes, null, null));
				        }
				        catch (System.Exception ex) {
					        this.log.LogError((object)null, ex, "[CLIENT] [GetCreateRootFolderActions] error calling");
					        throw;
				        }
				        finally {
					        this.log.LogDebug((object)null, "[CLIENT] [GetCreateRootFolderActions] [END] : " + System.Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) + "s");
					        TorveNor.ClientsProfiler.Done(apiCallId);
					        CloseClient(service);
				        }
		        	        }
		        			        /// <summary>
		        			        /// Subfolder counterpart of the root-folder action query,
		        			        /// scoped by folderId and otherwise following the same request
		        			        /// and cleanup path.
		        			        /// </summary>
		        			        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateSubFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string folderId)
			        {
				        string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetCreateSubFolderActions");
				        System.ServiceModel.Channels.Binding binding = (this.Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
				        string url = ( this.Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService" : this.Url;
				        Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService service = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
				        System.DateTime startTime = System.DateTime.Now;
				        try {
					        this.log.LogDebug((object)null, "[CLIENT] [GetCreateSubFolderActions] calling");
					        TorveNor.ClientsProfiler.CallingApi(apiCallId);
					        // The array from End is returned directly; the finally block's
					        // logging, profiler completion and client close run after the value is
					        // computed but before it reaches the caller.
					        return service.EndGetCreateSubFolderActions(service.BeginGetCreateSubFolderActions(userContext, actionTypes, folderId, null, null));
				        }
				        catch (System.Exception ex) {
					        this.log.LogError((object)null, ex, "[CLIENT] [GetCreateSubFolderActions] error calling");
					        throw;
				        }
				        finally {
					        this.log.LogDebug((object)null, "[CLIENT] [GetCreateSubFolderActions] [END] : " + System.Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) + "s");
					        TorveNor.ClientsProfiler.Done(apiCallId);
					        CloseClient(service);
				        }
		        	        }
		        			        /// <summary>
		        			        /// Sends a set of data pairs for a folder and returns nothing,
		        			        /// so success is signalled only by End completing without an
		        			        /// exception.
		        			        /// </summary>
		        			        public virtual void CommitAdditionalFolderData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.ContextData.DataPair[] data)
			        {
				        string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "CommitAdditionalFolderData");
				        System.ServiceModel.Channels.Binding binding = (this.Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
				        string url = ( this.Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService" : this.Url;
				        Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService service = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
				        System.DateTime startTime = System.DateTime.Now;
				        try {
					        this.log.LogDebug((object)null, "[CLIENT] [CommitAdditionalFolderData] calling");
					        TorveNor.ClientsProfiler.CallingApi(apiCallId);
					        // End is still called for this void operation because it is what waits
					        // for completion and raises any fault the service reported.
					        service.EndCommitAdditionalFolderData(service.BeginCommitAdditionalFolderData(userContext, folderId, data, null, null));
					        // The explicit return does not skip the finally block; logging,
					        // profiler completion and closing still happen after it.
					        return;
				        }
				        catch (System.Exception ex) {
					        this.log.LogError((object)null, ex, "[CLIENT] [CommitAdditionalFolderData] error calling");
					        throw;
				        }
				        finally {
					        this.log.LogDebug((object)null, "[CLIENT] [CommitAdditionalFolderData] [END] : " + System.Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) + "s");
					        TorveNor.ClientsProfiler.Done(apiCallId);
					        CloseClient(service);
				        }
		        	        }
		        			        /// <summary>
		        			        /// Fetches entity headers for tagName; SearchTaggedEntities
		        			        /// below sends a search term through the same pattern instead
		        			        /// of a tag name.
		        			        /// </summary>
		        			        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagName)
			        {
				        string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetTaggedEntities");
				        System.ServiceModel.Channels.Binding binding = (this.Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
				        string url = ( this.Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService" : this.Url;
				        Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService service = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
				        System.DateTime startTime = System.DateTime.Now;
				        try {
					        this.log.LogDebug((object)null, "[CLIENT] [GetTaggedEntities] calling");
					        TorveNor.ClientsProfiler.CallingApi(apiCallId);
					        // The header array is returned unmodified; callers must handle null or
					        // empty results themselves.
					        return service.EndGetTaggedEntities(service.BeginGetTaggedEntities(userContext, tagName, null, null));
				        }
				        catch (System.Exception ex) {
					        this.log.LogError((object)null, ex, "[CLIENT] [GetTaggedEntities] error calling");
					        throw;
				        }
				        finally {
					        this.log.LogDebug((object)null, "[CLIENT] [GetTaggedEntities] [END] : " + System.Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) + "s");
					        TorveNor.ClientsProfiler.Done(apiCallId);
					        CloseClient(service);
				        }
		        	        }
		        			        /// <summary>
		        			        /// Sends tagToSearch and returns the matching entity headers;
		        			        /// the client adds no matching logic of its own, so the service
		        			        /// decides entirely how the term matches.
		        			        /// </summary>
		        			        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagToSearch)
			        {
				        string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "SearchTaggedEntities");
				        System.ServiceModel.Channels.Binding binding = (this.Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
				        string url = ( this.Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService" : this.Url;
				        Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService service = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
				        System.DateTime startTime = System.DateTime.Now;
				        try {
					        this.log.LogDebug((object)null, "[CLIENT] [SearchTaggedEntities] calling");
					        TorveNor.ClientsProfiler.CallingApi(apiCallId);
					        // As everywhere in this class, End waits with no limit of its own, so
					        // the only bound on how long this blocks is whatever timeout the
					        // chosen binding carries.
					        return service.EndSearchTaggedEntities(service.BeginSearchTaggedEntities(userContext, tagToSearch, null, null));
				        }
				        catch (System.Exception ex) {
					        this.log.LogError((object)null, ex, "[CLIENT] [SearchTaggedEntities] error calling");
					        throw;
				        }
				        finally {
					        this.log.LogDebug((object)null, "[CLIENT] [SearchTaggedEntities] [END] : " + System.Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) + "s");
					        TorveNor.ClientsProfiler.Done(apiCallId);
					        CloseClient(service);
				        }
		        	        }
		        			        /// <summary>
		        			        /// Deletes a folder remotely; preserveSubFolders is forwarded
		        			        /// as given, so the client itself does nothing about child
		        			        /// folders.
		        			        /// </summary>
		        			        public virtual void DeleteFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool preserveSubFolders)
			        {
				        string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "DeleteFolder");
				        System.ServiceModel.Channels.Binding binding = (this.Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
				        string url = ( this.Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService" : this.Url;
				        Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService service = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
				        System.DateTime startTime = System.DateTime.Now;
				        try {
					        this.log.LogDebug((object)null, "[CLIENT] [DeleteFolder] calling");
					        TorveNor.ClientsProfiler.CallingApi(apiCallId);
					        // The two trailing nulls are the callback and the async state; neither
					        // is needed because End is called immediately on the same thread.
					        service.EndDeleteFolder(service.BeginDeleteFolder(userContext, folderID, preserveSubFolders, null, null));
					        return;
				        }
				        catch (System.Exception ex) {
					        this.log.LogError((object)null, ex, "[CLIENT] [DeleteFolder] error calling");
					        throw;
				        }
				        finally {
					        this.log.LogDebug((object)null, "[CLIENT] [DeleteFolder] [END] : " + System.Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) + "s");
					        TorveNor.ClientsProfiler.Done(apiCallId);
					        CloseClient(service);
				        }
		        	        }
		        			        /// <summary>
		        			        /// Deletes a folder and gives its child folders a new parent;
		        			        /// two string ids are sent, the folder to delete first and the
		        			        /// new parent second.
		        			        /// </summary>
		        			        public virtual void DeleteFolderMoveChildFoldersToNewFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, string newParentFolderID)
			        {
				        string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "DeleteFolderMoveChildFoldersToNewFolder");
				        System.ServiceModel.Channels.Binding binding = (this.Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
				        string url = ( this.Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService" : this.Url;
				        Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService service = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
				        System.DateTime startTime = System.DateTime.Now;
				        try {
					        this.log.LogDebug((object)null, "[CLIENT] [DeleteFolderMoveChildFoldersToNewFolder] calling");
					        TorveNor.ClientsProfiler.CallingApi(apiCallId);
					        // Nothing here checks that the two ids differ or refer to existing
					        // folders; any such rule lives in the service and would arrive as an
					        // exception from End.
					        service.EndDeleteFolderMoveChildFoldersToNewFolder(service.BeginDeleteFolderMoveChildFoldersToNewFolder(userContext, folderID, newParentFolderID, null, null));
					        return;
				        }
				        catch (System.Exception ex) {
					        this.log.LogError((object)null, ex, "[CLIENT] [DeleteFolderMoveChildFoldersToNewFolder] error calling");
					        throw;
				        }
				        finally {
					        this.log.LogDebug((object)null, "[CLIENT] [DeleteFolderMoveChildFoldersToNewFolder] [END] : " + System.Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) + "s");
					        TorveNor.ClientsProfiler.Done(apiCallId);
					        CloseClient(service);
				        }
		        	        }
		        			        /// <summary>
		        			        /// Returns the service's boolean for the given name under
		        			        /// parentFolderId; isRootFolder is sent alongside, so the same
		        			        /// name can be checked in a root or a non-root setting.
		        			        /// </summary>
		        			        public virtual System.Boolean EnsureFolderName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string name, bool isRootFolder)
			        {
				        string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "EnsureFolderName");
				        System.ServiceModel.Channels.Binding binding = (this.Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
				        string url = ( this.Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService" : this.Url;
				        Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService service = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
				        System.DateTime startTime = System.DateTime.Now;
				        try {
					        this.log.LogDebug((object)null, "[CLIENT] [EnsureFolderName] calling");
					        TorveNor.ClientsProfiler.CallingApi(apiCallId);
					        // The bool from End is returned directly; false is a normal answer,
					        // while service failures arrive as exceptions that are logged below
					        // and rethrown.
					        return service.EndEnsureFolderName(service.BeginEnsureFolderName(userContext, parentFolderId, name, isRootFolder, null, null));
				        }
				        catch (System.Exception ex) {
					        this.log.LogError((object)null, ex, "[CLIENT] [EnsureFolderName] error calling");
					        throw;
				        }
				        finally {
					        this.log.LogDebug((object)null, "[CLIENT] [EnsureFolderName] [END] : " + System.Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) + "s");
					        TorveNor.ClientsProfiler.Done(apiCallId);
					        CloseClient(service);
				        }
		        	        }
		        			        /// <summary>
		        			        /// Asks the service to make folderId a root folder; only the
		        			        /// user context and the id are sent.
		        			        /// </summary>
		        			        public virtual void MoveAsRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
			        {
				        string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "MoveAsRootFolder");
				        System.ServiceModel.Channels.Binding binding = (this.Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
				        string url = ( this.Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService" : this.Url;
				        Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService service = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
				        System.DateTime startTime = System.DateTime.Now;
				        try {
					        this.log.LogDebug((object)null, "[CLIENT] [MoveAsRootFolder] calling");
					        TorveNor.ClientsProfiler.CallingApi(apiCallId);
					        // userContext is passed through unchanged and never inspected on the
					        // client, so the context reaches the server exactly as the caller
					        // built it.
					        service.EndMoveAsRootFolder(service.BeginMoveAsRootFolder(userContext, folderId, null, null));
					        return;
				        }
				        catch (System.Exception ex) {
					        this.log.LogError((object)null, ex, "[CLIENT] [MoveAsRootFolder] error calling");
					        throw;
				        }
				        finally {
					        this.log.LogDebug((object)null, "[CLIENT] [MoveAsRootFolder] [END] : " + System.Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) + "s");
					        TorveNor.ClientsProfiler.Done(apiCallId);
					        CloseClient(service);
				        }
		        	        }
		        			        /// <summary>
		        			        /// Sends a new state string for a folder; the value is not
		        			        /// validated here, so any string, including null, reaches the
		        			        /// service.
		        			        /// </summary>
		        			        public virtual void SetFolderState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string state)
			        {
				        string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "SetFolderState");
				        System.ServiceModel.Channels.Binding binding = (this.Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
				        string url = ( this.Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService" : this.Url;
				        Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService service = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
				        System.DateTime startTime = System.DateTime.Now;
				        try {
					        this.log.LogDebug((object)null, "[CLIENT] [SetFolderState] calling");
					        TorveNor.ClientsProfiler.CallingApi(apiCallId);
					        // Because each call builds its own client, two SetFolderState calls on
					        // different threads travel on separate channels, and this class does
					        // nothing to order them at the server.
					        service.EndSetFolderState(service.BeginSetFolderState(userContext, folderId, state, null, null));
					        return;
				        }
				        catch (System.Exception ex) {
					        this.log.LogError((object)null, ex, "[CLIENT] [SetFolderState] error calling");
					        throw;
				        }
				        finally {
					        this.log.LogDebug((object)null, "[CLIENT] [SetFolderState] [END] : " + System.Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) + "s");
					        TorveNor.ClientsProfiler.Done(apiCallId);
					        CloseClient(service);
				        }
		        	        }
		        			        /// <summary>
		        			        /// Returns the summary records the service reports for entities
		        			        /// in folderId, passed through unchanged.
		        			        /// </summary>
		        			        public virtual TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[] GetFolderEntitySummaries(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
			        {
				        string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetFolderEntitySummaries");
				        System.ServiceModel.Channels.Binding binding = (this.Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
				        string url = ( this.Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService" : this.Url;
				        Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService service = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
				        System.DateTime startTime = System.DateTime.Now;
				        try {
					        this.log.LogDebug((object)null, "[CLIENT] [GetFolderEntitySummaries] calling");
					        TorveNor.ClientsProfiler.CallingApi(apiCallId);
					        // The Begin and End calls both embed the operation name; renaming it
					        // means changing these two calls, the profiler name and the three log
					        // tags together.
					        return service.EndGetFolderEntitySummaries(service.BeginGetFolderEntitySummaries(userContext, folderId, null, null));
				        }
				        catch (System.Exception ex) {
					        this.log.LogError((object)null, ex, "[CLIENT] [GetFolderEntitySummaries] error calling");
					        throw;
				        }
				        finally {
					        this.log.LogDebug((object)null, "[CLIENT] [GetFolderEntitySummaries] [END] : " + System.Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) + "s");
					        TorveNor.ClientsProfiler.Done(apiCallId);
					        CloseClient(service);
				        }
		        	        }
		        			        /// <summary>
		        			        /// Registers a folder as a root node by id with an enabled
		        			        /// flag; AddRootNodeFolderObject below sends a whole
		        			        /// RootNodeFolder instead.
		        			        /// </summary>
		        			        public virtual void AddRootNodeFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool isEnabled)
			        {
				        string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "AddRootNodeFolder");
				        System.ServiceModel.Channels.Binding binding = (this.Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
				        string url = ( this.Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService" : this.Url;
				        Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService service = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
				        System.DateTime startTime = System.DateTime.Now;
				        try {
					        this.log.LogDebug((object)null, "[CLIENT] [AddRootNodeFolder] calling");
					        TorveNor.ClientsProfiler.CallingApi(apiCallId);
					        // Nothing is returned; GetRootNodeByFolderId below is the method here
					        // that takes a folder id and returns a RootNodeFolder.
					        service.EndAddRootNodeFolder(service.BeginAddRootNodeFolder(userContext, folderID, isEnabled, null, null));
					        return;
				        }
				        catch (System.Exception ex) {
					        this.log.LogError((object)null, ex, "[CLIENT] [AddRootNodeFolder] error calling");
					        throw;
				        }
				        finally {
					        this.log.LogDebug((object)null, "[CLIENT] [AddRootNodeFolder] [END] : " + System.Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) + "s");
					        TorveNor.ClientsProfiler.Done(apiCallId);
					        CloseClient(service);
				        }
		        	        }
		        			        /// <summary>
		        			        /// Sends a caller-built RootNodeFolder instead of an id and a
		        			        /// flag; WCF serializes the object when the call is sent, so
		        			        /// changes made to it after this method returns do not reach
		        			        /// the server.
		        			        /// </summary>
		        			        public virtual void AddRootNodeFolderObject(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder rootNodeFolder)
			        {
				        string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "AddRootNodeFolderObject");
				        System.ServiceModel.Channels.Binding binding = (this.Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
				        string url = ( this.Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService" : this.Url;
				        Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService service = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
				        System.DateTime startTime = System.DateTime.Now;
				        try {
					        this.log.LogDebug((object)null, "[CLIENT] [AddRootNodeFolderObject] calling");
					        TorveNor.ClientsProfiler.CallingApi(apiCallId);
					        // A null rootNodeFolder is not rejected here and is passed to Begin as
					        // it is.
					        service.EndAddRootNodeFolderObject(service.BeginAddRootNodeFolderObject(userContext, rootNodeFolder, null, null));
					        return;
				        }
				        catch (System.Exception ex) {
					        this.log.LogError((object)null, ex, "[CLIENT] [AddRootNodeFolderObject] error calling");
					        throw;
				        }
				        finally {
					        this.log.LogDebug((object)null, "[CLIENT] [AddRootNodeFolderObject] [END] : " + System.Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) + "s");
					        TorveNor.ClientsProfiler.Done(apiCallId);
					        CloseClient(service);
				        }
		        	        }
		        			        /// <summary>
		        			        /// Looks up the root node for folderID and returns the
		        			        /// service's object without further checking, including a null
		        			        /// if the service sends one.
		        			        /// </summary>
		        			        public virtual TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder GetRootNodeByFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID)
			        {
				        string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetRootNodeByFolderId");
				        System.ServiceModel.Channels.Binding binding = (this.Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
				        string url = ( this.Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService" : this.Url;
				        Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService service = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
				        System.DateTime startTime = System.DateTime.Now;
				        try {
					        this.log.LogDebug((object)null, "[CLIENT] [GetRootNodeByFolderId] calling");
					        TorveNor.ClientsProfiler.CallingApi(apiCallId);
					        // As in every method here, a fresh client is built for this single
					        // lookup, so repeated lookups each pay the cost of creating a new
					        // client.
					        return service.EndGetRootNodeByFolderId(service.BeginGetRootNodeByFolderId(userContext, folderID, null, null));
				        }
				        catch (System.Exception ex) {
					        this.log.LogError((object)null, ex, "[CLIENT] [GetRootNodeByFolderId] error calling");
					        throw;
				        }
				        finally {
					        this.log.LogDebug((object)null, "[CLIENT] [GetRootNodeByFolderId] [END] : " + System.Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) + "s");
					        TorveNor.ClientsProfiler.Done(apiCallId);
					        CloseClient(service);
				        }
		        	        }
		        	}
}
