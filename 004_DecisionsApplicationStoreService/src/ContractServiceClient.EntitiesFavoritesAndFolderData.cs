/*
 * Forwards folder, favorite, entity and contract-data operations to a remote contract service over
 * WCF, using a fresh channel for every call. Every public method follows the same path. It opens a
 * profiler record and takes the binding and endpoint address from this instance's Binding and Url
 * when they are set, or from the shared factory defaults when they are not. It then builds a
 * ContractServiceWCFClient and calls the Begin operation followed at once by the matching End
 * operation, so the call blocks until the service answers. Failures are logged and rethrown
 * unchanged, and a finally block logs the elapsed time, closes the channel through CloseClient and
 * marks the profiler record done. Nothing is kept between calls except the Binding and Url
 * settings, which are read again at the start of each call.
 */
using Decisions.ApplicationStore.Objects;
using Decisions.ApplicationStore.Objects.ComplexModifiers;
using System;


using TorveNor.ServiceClient;
using TorveNor.ServiceLayer.Utilities;


using System.ServiceModel.Channels;

using System.ServiceModel;

using Decisions.ApplicationStore.Service;
using Decisions.ApplicationStore.Service.AppStore;
using Decisions.ApplicationStore.UserData;

namespace Decisions.ApplicationStore.Service.AppStore{
    public partial class ContractServiceClient
{

	/// <summary>
	/// Releases a channel after one call without letting cleanup errors hide the outcome of that
	/// call. A faulted channel cannot be closed gracefully, so it is aborted. A healthy channel is
	/// closed, and if Close itself throws, the exception is dropped and the channel is aborted
	/// instead.
	/// </summary>
	private static void CloseClient(IContractService client)
	{
		// A client that does not expose ICommunicationObject has no channel lifetime to manage, so
		// the method returns without doing anything.
		ICommunicationObject channel = client as ICommunicationObject;
		if(channel == null){
			return;
		}
		try{
			// The state is checked first because calling Close on a faulted channel would throw
			// instead of releasing it.
			if(channel.State == CommunicationState.Faulted){
				channel.Abort();
			}else{
				channel.Close();
			}
		}catch(Exception){
			// Abort tears the channel down at once. Any exception from Close ends here, so it
			// never replaces a result or an exception already leaving the caller's try block.
			channel.Abort();
		}
	}

	/// <summary>
	/// Fetches the view data of one folder and passes the requested action types to the service
	/// unchanged. Every other operation in this class repeats this method's structure; only the
	/// Begin and End pair and the parameters differ.
	/// </summary>
	public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
	{
        // The profiler record is created before any channel work so that its id can later be
        // passed to CallingApi and Done. It is labelled with the service contract name and the
        // operation name.
        string profilerAPICallId = TorveNor.ClientsProfiler.CreateApiCall(
                                "Decisions.ApplicationStore.Service.AppStore.IContractService"
                                , "GetFolderViewData"
                            );
        try{
			System.ServiceModel.Channels.Binding binding;
			string url;
			// An explicit Binding on this instance takes precedence; otherwise the factory's
			// shared binding is used. Setting Binding once therefore redirects every call made
			// through this instance.
			if(Binding != null){
				binding = Binding;
			}else{
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			if(Url != null){
				url = Url;
			}else{
				// The base URL is joined with no separator, so it must already end with one. A
				// base of "svc/" yields "svc/ContractService", while "svc" would yield
				// "svcContractService".
				url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService";
			}
			// A new client is built for every call and closed in the finally block below, so no
			// channel is shared between calls or threads. If building the client or the endpoint
			// address throws, the inner try is never entered, so neither the error log nor the
			// profiler Done call runs.
			IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            // The timer starts after the client exists, so the logged duration covers only the
            // remote call and its cleanup, not the construction of the channel.
            DateTime debugStart = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [GetFolderViewData] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerAPICallId);
                // Begin is called with no callback and no state, and End is called straight
                // afterwards. End blocks until the reply arrives, which makes the call synchronous
                // for the caller.
                IAsyncResult result = client.BeginGetFolderViewData(userContext, folderID, actionTypes, null, null);
                // The return value is computed before the finally block runs, so the channel is
                // closed only after the result has been read.
                return client.EndGetFolderViewData(result);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetFolderViewData] error calling");
                // A bare throw keeps the original exception and its stack trace, so callers see
                // the service or transport error itself rather than a wrapper.
                throw;
            }finally{
                // Elapsed wall-clock time is rounded to two decimals; a call lasting 1.2371
                // seconds is logged as 1.24s.
                log.LogDebug(null, "[CLIENT] [GetFolderViewData] [END] : " + Math.Round((DateTime.Now - debugStart).TotalSeconds, 2) + "s");
                // Cleanup runs on both success and failure. CloseClient aborts the channel instead
                // of closing it when the call has left it faulted.
                CloseClient(client);
                TorveNor.ClientsProfiler.Done(profilerAPICallId);
            }
		}finally{
           
		}
	}

	/// <summary>
	/// Reads one entity's header data by id using the same per-call channel pattern. The service's
	/// answer is returned as it is, with no null check or caching in this client.
	/// </summary>
	public virtual TorveNor.Data.ORMapper.EntityHeaderData GetEntityByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityID)
	{
        string profilerAPICallId = TorveNor.ClientsProfiler.CreateApiCall(
                                "Decisions.ApplicationStore.Service.AppStore.IContractService"
                                , "GetEntityByID"
                            );
        try{
			System.ServiceModel.Channels.Binding binding;
			string url;
			if(Binding != null){
				binding = Binding;
			}else{
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			if(Url != null){
				url = Url;
			}else{
				url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService";
			}
			IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime debugStart = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [GetEntityByID] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerAPICallId);
                // The two null arguments are the async callback and the state object. Neither is
                // needed because End is awaited on this same thread.
                IAsyncResult result = client.BeginGetEntityByID(userContext, entityID, null, null);
                return client.EndGetEntityByID(result);
            }
            catch (Exception ex)
            {
                // Each log entry carries the operation name, so errors from these otherwise
                // identical wrappers can be told apart.
                log.LogError(null, ex, "[CLIENT] [GetEntityByID] error calling");
                throw;
            }finally{
                log.LogDebug(null, "[CLIENT] [GetEntityByID] [END] : " + Math.Round((DateTime.Now - debugStart).TotalSeconds, 2) + "s");
                // The order of cleanup is fixed: the channel is closed first and the profiler
                // record is finished second, so the profiled time includes closing the channel.
                CloseClient(client);
                TorveNor.ClientsProfiler.Done(profilerAPICallId);
            }
		}finally{
           
		}
	}

	/// <summary>
	/// Requests header data for several entity ids in a single remote call. The id array is sent
	/// whole, and whatever the service returns or throws reaches the caller after logging.
	/// </summary>
	public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetEntitiesEnsuringPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] entityID)
	{
        string profilerAPICallId = TorveNor.ClientsProfiler.CreateApiCall(
                                "Decisions.ApplicationStore.Service.AppStore.IContractService"
                                , "GetEntitiesEnsuringPermission"
                            );
        try{
			System.ServiceModel.Channels.Binding binding;
			string url;
			if(Binding != null){
				binding = Binding;
			}else{
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			if(Url != null){
				url = Url;
			}else{
				url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService";
			}
			IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime debugStart = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [GetEntitiesEnsuringPermission] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerAPICallId);
                // A null or empty id array is forwarded as it is, because this client adds no
                // validation of its own.
                IAsyncResult result = client.BeginGetEntitiesEnsuringPermission(userContext, entityID, null, null);
                return client.EndGetEntitiesEnsuringPermission(result);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetEntitiesEnsuringPermission] error calling");
                throw;
            }finally{
                // The duration is logged once for the whole batch, not per id.
                log.LogDebug(null, "[CLIENT] [GetEntitiesEnsuringPermission] [END] : " + Math.Round((DateTime.Now - debugStart).TotalSeconds, 2) + "s");
                CloseClient(client);
                TorveNor.ClientsProfiler.Done(profilerAPICallId);
            }
		}finally{
           
		}
	}

	/// <summary>
	/// Searches a folder for entities of the given types and forwards desiredCount unchanged. The
	/// client puts no bound on the count, so any limit, including zero or a negative value, is up
	/// to the service.
	/// </summary>
	public virtual TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn GetEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] typeNames, int desiredCount)
	{
        string profilerAPICallId = TorveNor.ClientsProfiler.CreateApiCall(
                                "Decisions.ApplicationStore.Service.AppStore.IContractService"
                                , "GetEntitiesForFolder"
                            );
        try{
			System.ServiceModel.Channels.Binding binding;
			string url;
			if(Binding != null){
				binding = Binding;
			}else{
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			if(Url != null){
				url = Url;
			}else{
				url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService";
			}
			IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime debugStart = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [GetEntitiesForFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerAPICallId);
                // The arguments follow the order declared by the Begin operation, with the
                // callback and state last.
                IAsyncResult result = client.BeginGetEntitiesForFolder(userContext, folderid, typeNames, desiredCount, null, null);
                return client.EndGetEntitiesForFolder(result);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetEntitiesForFolder] error calling");
                throw;
            }finally{
                log.LogDebug(null, "[CLIENT] [GetEntitiesForFolder] [END] : " + Math.Round((DateTime.Now - debugStart).TotalSeconds, 2) + "s");
                // The channel is closed even when the search throws, so a failed search leaves no
                // open connection behind.
                CloseClient(client);
                TorveNor.ClientsProfiler.Done(profilerAPICallId);
            }
		}finally{
           
		}
	}

	/// <summary>
	/// Works like GetEntitiesForFolder but adds a second filter array of element types. Both arrays
	/// and the count are passed through without any checks.
	/// </summary>
	public virtual TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn GetElementRegistrationEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementType[] elementTypes, int desiredCount)
	{
        string profilerAPICallId = TorveNor.ClientsProfiler.CreateApiCall(
                                "Decisions.ApplicationStore.Service.AppStore.IContractService"
                                , "GetElementRegistrationEntitiesForFolder"
                            );
        try{
			System.ServiceModel.Channels.Binding binding;
			string url;
			if(Binding != null){
				binding = Binding;
			}else{
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			if(Url != null){
				url = Url;
			}else{
				url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService";
			}
			IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime debugStart = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [GetElementRegistrationEntitiesForFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerAPICallId);
                // Both filter arrays travel in one request, so the service receives them together
                // and answers with a single search result.
                IAsyncResult result = client.BeginGetElementRegistrationEntitiesForFolder(userContext, folderid, types, elementTypes, desiredCount, null, null);
                return client.EndGetElementRegistrationEntitiesForFolder(result);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetElementRegistrationEntitiesForFolder] error calling");
                throw;
            }finally{
                log.LogDebug(null, "[CLIENT] [GetElementRegistrationEntitiesForFolder] [END] : " + Math.Round((DateTime.Now - debugStart).TotalSeconds, 2) + "s");
                CloseClient(client);
                TorveNor.ClientsProfiler.Done(profilerAPICallId);
            }
		}finally{
           
		}
	}

	/// <summary>
	/// Returns the entities the service gives for a type name as an untyped object array, so
	/// callers must cast each element themselves.
	/// </summary>
	public virtual object[] GetTypeEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName)
	{
        string profilerAPICallId = TorveNor.ClientsProfiler.CreateApiCall(
                                "Decisions.ApplicationStore.Service.AppStore.IContractService"
                                , "GetTypeEntities"
                            );
        try{
			System.ServiceModel.Channels.Binding binding;
			string url;
			if(Binding != null){
				binding = Binding;
			}else{
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			if(Url != null){
				url = Url;
			}else{
				url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService";
			}
			IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime debugStart = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [GetTypeEntities] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerAPICallId);
                IAsyncResult result = client.BeginGetTypeEntities(userContext, typeName, null, null);
                // The array is returned as it was deserialized from the reply, without any
                // conversion by this client.
                return client.EndGetTypeEntities(result);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetTypeEntities] error calling");
                throw;
            }finally{
                log.LogDebug(null, "[CLIENT] [GetTypeEntities] [END] : " + Math.Round((DateTime.Now - debugStart).TotalSeconds, 2) + "s");
                CloseClient(client);
                TorveNor.ClientsProfiler.Done(profilerAPICallId);
            }
		}finally{
           
		}
	}

	/// <summary>
	/// Asks the service whether a folder has subfolders and returns its yes or no answer. A
	/// transport or service failure surfaces as an exception and is never turned into false.
	/// </summary>
	public virtual bool HasSubFoldersInTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
	{
        string profilerAPICallId = TorveNor.ClientsProfiler.CreateApiCall(
                                "Decisions.ApplicationStore.Service.AppStore.IContractService"
                                , "HasSubFoldersInTree"
                            );
        try{
			System.ServiceModel.Channels.Binding binding;
			string url;
			if(Binding != null){
				binding = Binding;
			}else{
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			if(Url != null){
				url = Url;
			}else{
				url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService";
			}
			IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime debugStart = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [HasSubFoldersInTree] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerAPICallId);
                IAsyncResult result = client.BeginHasSubFoldersInTree(userContext, folderId, null, null);
                // The boolean comes straight from End, so there is no default value that could
                // mask a failed call.
                return client.EndHasSubFoldersInTree(result);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [HasSubFoldersInTree] error calling");
                throw;
            }finally{
                log.LogDebug(null, "[CLIENT] [HasSubFoldersInTree] [END] : " + Math.Round((DateTime.Now - debugStart).TotalSeconds, 2) + "s");
                CloseClient(client);
                TorveNor.ClientsProfiler.Done(profilerAPICallId);
            }
		}finally{
           
		}
	}

	/// <summary>
	/// Looks up an action by its unique name. The result is typed as the base action type, and its
	/// concrete runtime type is whatever the service's reply deserializes to.
	/// </summary>
	public virtual TorveNor.ServiceLayer.Actions.BaseActionType GetActionByUniqueName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string actionUniqueName)
	{
        string profilerAPICallId = TorveNor.ClientsProfiler.CreateApiCall(
                                "Decisions.ApplicationStore.Service.AppStore.IContractService"
                                , "GetActionByUniqueName"
                            );
        try{
			System.ServiceModel.Channels.Binding binding;
			string url;
			if(Binding != null){
				binding = Binding;
			}else{
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			if(Url != null){
				url = Url;
			}else{
				url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService";
			}
			IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime debugStart = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [GetActionByUniqueName] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerAPICallId);
                IAsyncResult result = client.BeginGetActionByUniqueName(userContext, actionUniqueName, null, null);
                // No null check is made on the result, so a lookup with no match returns whatever
                // the service sends back.
                return client.EndGetActionByUniqueName(result);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetActionByUniqueName] error calling");
                throw;
            }finally{
                log.LogDebug(null, "[CLIENT] [GetActionByUniqueName] [END] : " + Math.Round((DateTime.Now - debugStart).TotalSeconds, 2) + "s");
                CloseClient(client);
                TorveNor.ClientsProfiler.Done(profilerAPICallId);
            }
		}finally{
           
		}
	}

	/// <summary>
	/// Takes only the user context, so the set of folders returned depends entirely on how the
	/// service reads that context.
	/// </summary>
	public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyRecentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
	{
        string profilerAPICallId = TorveNor.ClientsProfiler.CreateApiCall(
                                "Decisions.ApplicationStore.Service.AppStore.IContractService"
                                , "GetMyRecentFolders"
                            );
        try{
			System.ServiceModel.Channels.Binding binding;
			string url;
			if(Binding != null){
				binding = Binding;
			}else{
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			if(Url != null){
				url = Url;
			}else{
				url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService";
			}
			IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime debugStart = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [GetMyRecentFolders] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerAPICallId);
                // With no parameters besides the context, this is the shortest form of the Begin
                // call.
                IAsyncResult result = client.BeginGetMyRecentFolders(userContext, null, null);
                return client.EndGetMyRecentFolders(result);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetMyRecentFolders] error calling");
                throw;
            }finally{
                log.LogDebug(null, "[CLIENT] [GetMyRecentFolders] [END] : " + Math.Round((DateTime.Now - debugStart).TotalSeconds, 2) + "s");
                CloseClient(client);
                TorveNor.ClientsProfiler.Done(profilerAPICallId);
            }
		}finally{
           
		}
	}

	/// <summary>
	/// Sends the same kind of request as GetMyRecentFolders but returns the tree-shaped folder
	/// type. The two are separate remote operations, each with its own channel and profiler record.
	/// </summary>
	public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRecentFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
	{
        string profilerAPICallId = TorveNor.ClientsProfiler.CreateApiCall(
                                "Decisions.ApplicationStore.Service.AppStore.IContractService"
                                , "GetMyRecentFoldersForTree"
                            );
        try{
			System.ServiceModel.Channels.Binding binding;
			string url;
			if(Binding != null){
				binding = Binding;
			}else{
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			if(Url != null){
				url = Url;
			}else{
				url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService";
			}
			IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime debugStart = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [GetMyRecentFoldersForTree] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerAPICallId);
                IAsyncResult result = client.BeginGetMyRecentFoldersForTree(userContext, null, null);
                // The tree-shaped array is returned directly to the caller without any change.
                return client.EndGetMyRecentFoldersForTree(result);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetMyRecentFoldersForTree] error calling");
                throw;
            }finally{
                log.LogDebug(null, "[CLIENT] [GetMyRecentFoldersForTree] [END] : " + Math.Round((DateTime.Now - debugStart).TotalSeconds, 2) + "s");
                CloseClient(client);
                TorveNor.ClientsProfiler.Done(profilerAPICallId);
            }
		}finally{
           
		}
	}

	/// <summary>
	/// Adds a folder to the favorites of the user in the context. Although there is no result, End
	/// is still called, so the method waits for completion and any service fault is raised here.
	/// </summary>
	public virtual void AddFolderToFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
	{
        string profilerAPICallId = TorveNor.ClientsProfiler.CreateApiCall(
                                "Decisions.ApplicationStore.Service.AppStore.IContractService"
                                , "AddFolderToFavorites"
                            );
        try{
			System.ServiceModel.Channels.Binding binding;
			string url;
			if(Binding != null){
				binding = Binding;
			}else{
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			if(Url != null){
				url = Url;
			}else{
				url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService";
			}
			IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime debugStart = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [AddFolderToFavorites] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerAPICallId);
                IAsyncResult result = client.BeginAddFolderToFavorites(userContext, folderId, null, null);
                client.EndAddFolderToFavorites(result);
                // The explicit return sits inside the try block, so the finally block still closes
                // the channel and finishes the profiler record.
                return;
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [AddFolderToFavorites] error calling");
                throw;
            }finally{
                log.LogDebug(null, "[CLIENT] [AddFolderToFavorites] [END] : " + Math.Round((DateTime.Now - debugStart).TotalSeconds, 2) + "s");
                CloseClient(client);
                TorveNor.ClientsProfiler.Done(profilerAPICallId);
            }
		}finally{
           
		}
	}

	/// <summary>
	/// Reverses AddFolderToFavorites and has the same void shape. Whether removing a folder that is
	/// not a favorite counts as an error is up to the service.
	/// </summary>
	public virtual void RemoveFolderFromFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
	{
        string profilerAPICallId = TorveNor.ClientsProfiler.CreateApiCall(
                                "Decisions.ApplicationStore.Service.AppStore.IContractService"
                                , "RemoveFolderFromFavorites"
                            );
        try{
			System.ServiceModel.Channels.Binding binding;
			string url;
			if(Binding != null){
				binding = Binding;
			}else{
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			if(Url != null){
				url = Url;
			}else{
				url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService";
			}
			IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime debugStart = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [RemoveFolderFromFavorites] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerAPICallId);
                IAsyncResult result = client.BeginRemoveFolderFromFavorites(userContext, folderId, null, null);
                // Calling End is what turns a failed removal into an exception for the caller;
                // skipping it would leave the outcome unknown.
                client.EndRemoveFolderFromFavorites(result);
                return;
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [RemoveFolderFromFavorites] error calling");
                throw;
            }finally{
                log.LogDebug(null, "[CLIENT] [RemoveFolderFromFavorites] [END] : " + Math.Round((DateTime.Now - debugStart).TotalSeconds, 2) + "s");
                CloseClient(client);
                TorveNor.ClientsProfiler.Done(profilerAPICallId);
            }
		}finally{
           
		}
	}

	/// <summary>
	/// Returns the service's answer on whether a folder is among the user's favorites. As with
	/// HasSubFoldersInTree, a failed call throws instead of returning false.
	/// </summary>
	public virtual bool FolderInFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
	{
        string profilerAPICallId = TorveNor.ClientsProfiler.CreateApiCall(
                                "Decisions.ApplicationStore.Service.AppStore.IContractService"
                                , "FolderInFavorites"
                            );
        try{
			System.ServiceModel.Channels.Binding binding;
			string url;
			if(Binding != null){
				binding = Binding;
			}else{
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			if(Url != null){
				url = Url;
			}else{
				url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService";
			}
			IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime debugStart = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [FolderInFavorites] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerAPICallId);
                IAsyncResult result = client.BeginFolderInFavorites(userContext, folderId, null, null);
                return client.EndFolderInFavorites(result);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [FolderInFavorites] error calling");
                throw;
            }finally{
                log.LogDebug(null, "[CLIENT] [FolderInFavorites] [END] : " + Math.Round((DateTime.Now - debugStart).TotalSeconds, 2) + "s");
                CloseClient(client);
                TorveNor.ClientsProfiler.Done(profilerAPICallId);
            }
		}finally{
           
		}
	}

	/// <summary>
	/// Lists the favorites of the user identified by the context. The array comes back exactly as
	/// the service sends it.
	/// </summary>
	public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
	{
        string profilerAPICallId = TorveNor.ClientsProfiler.CreateApiCall(
                                "Decisions.ApplicationStore.Service.AppStore.IContractService"
                                , "GetMyFavorites"
                            );
        try{
			System.ServiceModel.Channels.Binding binding;
			string url;
			if(Binding != null){
				binding = Binding;
			}else{
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			if(Url != null){
				url = Url;
			}else{
				url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService";
			}
			IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime debugStart = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [GetMyFavorites] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerAPICallId);
                IAsyncResult result = client.BeginGetMyFavorites(userContext, null, null);
                return client.EndGetMyFavorites(result);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetMyFavorites] error calling");
                throw;
            }finally{
                log.LogDebug(null, "[CLIENT] [GetMyFavorites] [END] : " + Math.Round((DateTime.Now - debugStart).TotalSeconds, 2) + "s");
                // Closing happens before Done, matching every other operation, so profiler timings
                // stay comparable across operations.
                CloseClient(client);
                TorveNor.ClientsProfiler.Done(profilerAPICallId);
            }
		}finally{
           
		}
	}

	/// <summary>
	/// Creates a new entry under a parent folder from a name, a description and contract data, and
	/// returns the service's string result unchanged.
	/// </summary>
	public virtual string Create(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string name, string description, string parentFolderID, Decisions.ApplicationStore.Service.AppStore.Contract data)
	{
        string profilerAPICallId = TorveNor.ClientsProfiler.CreateApiCall(
                                "Decisions.ApplicationStore.Service.AppStore.IContractService"
                                , "Create"
                            );
        try{
			System.ServiceModel.Channels.Binding binding;
			string url;
			if(Binding != null){
				binding = Binding;
			}else{
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			if(Url != null){
				url = Url;
			}else{
				url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService";
			}
			IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime debugStart = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [Create] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerAPICallId);
                // The context parameter plays the same role as userContext in the other operations
                // and is sent first, as in every other Begin call.
                IAsyncResult result = client.BeginCreate(context, name, description, parentFolderID, data, null, null);
                return client.EndCreate(result);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [Create] error calling");
                throw;
            }finally{
                log.LogDebug(null, "[CLIENT] [Create] [END] : " + Math.Round((DateTime.Now - debugStart).TotalSeconds, 2) + "s");
                // A failed create still closes the channel, so a retry builds a fresh client
                // rather than reusing a faulted one.
                CloseClient(client);
                TorveNor.ClientsProfiler.Done(profilerAPICallId);
            }
		}finally{
           
		}
	}

	/// <summary>
	/// Reads the Contract data stored under a folder entity id. The object is built from the
	/// service's reply, so changes made to it are not seen by the service unless sent in another
	/// call such as SaveFolderWithData.
	/// </summary>
	public virtual Decisions.ApplicationStore.Service.AppStore.Contract FetchData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID)
	{
        string profilerAPICallId = TorveNor.ClientsProfiler.CreateApiCall(
                                "Decisions.ApplicationStore.Service.AppStore.IContractService"
                                , "FetchData"
                            );
        try{
			System.ServiceModel.Channels.Binding binding;
			string url;
			if(Binding != null){
				binding = Binding;
			}else{
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			if(Url != null){
				url = Url;
			}else{
				url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService";
			}
			IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime debugStart = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [FetchData] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerAPICallId);
                IAsyncResult result = client.BeginFetchData(context, folderEntityID, null, null);
                // The Contract is returned straight from End, without any copying or checking by
                // this client.
                return client.EndFetchData(result);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [FetchData] error calling");
                throw;
            }finally{
                log.LogDebug(null, "[CLIENT] [FetchData] [END] : " + Math.Round((DateTime.Now - debugStart).TotalSeconds, 2) + "s");
                CloseClient(client);
                TorveNor.ClientsProfiler.Done(profilerAPICallId);
            }
		}finally{
           
		}
	}

	/// <summary>
	/// Asks the service to delete a folder entity together with its data. Like the other void
	/// operations, it completes only when End returns, and a failure arrives as an exception.
	/// </summary>
	public virtual void DeleteFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID)
	{
        string profilerAPICallId = TorveNor.ClientsProfiler.CreateApiCall(
                                "Decisions.ApplicationStore.Service.AppStore.IContractService"
                                , "DeleteFolderWithData"
                            );
        try{
			System.ServiceModel.Channels.Binding binding;
			string url;
			if(Binding != null){
				binding = Binding;
			}else{
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			if(Url != null){
				url = Url;
			}else{
				url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService";
			}
			IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime debugStart = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [DeleteFolderWithData] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerAPICallId);
                IAsyncResult result = client.BeginDeleteFolderWithData(context, folderEntityID, null, null);
                // End is called even though nothing is returned, because without it a delete that
                // failed on the service would go unnoticed by the caller.
                client.EndDeleteFolderWithData(result);
                return;
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [DeleteFolderWithData] error calling");
                throw;
            }finally{
                log.LogDebug(null, "[CLIENT] [DeleteFolderWithData] [END] : " + Math.Round((DateTime.Now - debugStart).TotalSeconds, 2) + "s");
                CloseClient(client);
                TorveNor.ClientsProfiler.Done(profilerAPICallId);
            }
		}finally{
           
		}
	}

	/// <summary>
	/// Sends a whole Contract object to be stored under a folder entity id. The entire object is
	/// serialized into the request, and nothing is returned on success.
	/// </summary>
	public virtual void SaveFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, Decisions.ApplicationStore.Service.AppStore.Contract data)
	{
        string profilerAPICallId = TorveNor.ClientsProfiler.CreateApiCall(
                                "Decisions.ApplicationStore.Service.AppStore.IContractService"
                                , "SaveFolderWithData"
                            );
        try{
			System.ServiceModel.Channels.Binding binding;
			string url;
			if(Binding != null){
				binding = Binding;
			}else{
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			if(Url != null){
				url = Url;
			}else{
				url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService";
			}
			IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime debugStart = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [SaveFolderWithData] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerAPICallId);
                // The data object is passed by reference into the Begin call and serialized there,
                // so the caller should not change it while this call is running.
                IAsyncResult result = client.BeginSaveFolderWithData(context, folderEntityID, data, null, null);
                client.EndSaveFolderWithData(result);
                return;
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [SaveFolderWithData] error calling");
                throw;
            }finally{
                // The elapsed time logged here covers sending the full Contract and waiting for
                // the service to confirm the save.
                log.LogDebug(null, "[CLIENT] [SaveFolderWithData] [END] : " + Math.Round((DateTime.Now - debugStart).TotalSeconds, 2) + "s");
                CloseClient(client);
                // Done is the last step for every operation, so the profiler record is closed even
                // if closing the channel had to fall back to Abort.
                TorveNor.ClientsProfiler.Done(profilerAPICallId);
            }
		}finally{
           
		}
	}
}
}
