/*
 * Forwards folder, root-node and filtered entity lookups to a remote ITaskTypeService over WCF,
 * making one blocking round trip per method. Every method follows the same path: it picks the
 * binding and endpoint from this instance's Binding and Url or else from ServiceClientFactory,
 * opens a fresh TaskTypeServiceWCFClient, starts the Begin operation and waits on the matching
 * End. Each call is bracketed by a ClientsProfiler token (CreateApiCall, then CallingApi, then
 * Done) and by debug logs. A finally block always logs the elapsed time, completes the token and
 * closes the channel. No state is kept between calls except the shared Binding, Url, log and
 * profiler.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using TorveNor;
using TorveNor.SL;
using ServiceClientFactory = TorveNor.SL.ServiceClientFactory;
using TorveNor.Utilities;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Data.ORMapper;
using Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition;

using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using Decisions.TaskTracking.Service.Task;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.RootNodes;


namespace Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition
{
	public partial class TaskTypeServiceClient
	{
		
		#region Methods
		

		/// <summary>
		/// Blocks until the service has handled the delete of folderID and returns nothing;
		/// preserveSubFolders goes across as given, and what it changes is decided by the service,
		/// not by this client. Any failure reaches the caller as an exception.
		/// </summary>
		public virtual  void DeleteFolder(AbstractUserContext userContext, string folderID, System.Boolean preserveSubFolders)
		{

			// The token is created before anything else and carries the full interface name and
			// the operation name. The same token is later passed to CallingApi and then to Done,
			// and the finally block makes sure Done runs whether the call returns or throws.
			var doneApiCallToken = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService","DeleteFolder");
			// A Binding set on this instance wins over the factory's shared one, so setting it
			// redirects every method of this client, not just this one.
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			// A non-null Url is used exactly as set. Otherwise the endpoint is BaseUrl followed by
			// "TaskTypeService" by plain concatenation with no separator added, so BaseUrl must
			// already end in a slash: a base ending in "/services/" yields
			// ".../services/TaskTypeService", while one ending in "/services" would yield
			// ".../servicesTaskTypeService".
			string url = Url == null ? ServiceClientFactory.BaseUrl + "TaskTypeService" : Url;
            // A new channel is built on every call and closed in finally, so no channel is shared
            // between calls or threads and none stays open afterwards.
            ITaskTypeService channel = new TaskTypeServiceWCFClient(binding, new EndpointAddress(url));
			// The start time is taken before the try, so the elapsed time in the END log covers
			// the calling log, the round trip and the wait on End.
			var startMethod = DateUtilities.Now();

			try
            {
				log.LogDebug(null, "[CLIENT] [DeleteFolder] calling");
				ClientsProfiler.CallingApi(doneApiCallToken);
		        // Null callback and null state mean nothing runs on completion; the returned
		        // handle is used only to pair this Begin with the End below.
		        var result = channel.BeginDeleteFolder(userContext, folderID, preserveSubFolders, null, null);
                // End waits until the operation has finished and rethrows any fault raised by the
                // call; calling it even though nothing is returned keeps the method synchronous
                // and lets failures reach the caller.
                channel.EndDeleteFolder(result);
                return ;
			}
			catch (Exception e)
            {
                // The error is logged with its exception and then rethrown with a bare throw,
                // which keeps the original stack trace, so callers see the same exception the
                // channel raised.
                log.LogError(null, e, "[CLIENT] [DeleteFolder] error calling");
				throw;
			}
			finally
            {
				// Runs on success and on failure. The elapsed seconds are rounded to two decimals,
				// so 1.23456 s is logged as "1.23s"; Math.Round defaults to round-half-to-even, so
				// 0.125 s is logged as "0.12s".
				log.LogDebug(null, "[CLIENT] [DeleteFolder] [END] : " + Math.Round((DateUtilities.Now() - startMethod).TotalSeconds, 2) + "s");
				// Done is recorded before CloseClient runs, after the result or exception has
				// already been produced.
				ClientsProfiler.Done(doneApiCallToken);
				// Closes the channel that was opened at the start of this call, whether the call
				// succeeded or threw.
				CloseClient(channel);
			}
		
		}


		/// <summary>
		/// Same blocking pattern as DeleteFolder with two IDs. The client does not check that
		/// folderID and newParentFolderID are non-null or that they differ; both go to the service
		/// unchanged.
		/// </summary>
		public virtual  void DeleteFolderMoveChildFoldersToNewFolder(AbstractUserContext userContext, string folderID, string newParentFolderID)
		{

			var doneApiCallToken = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService","DeleteFolderMoveChildFoldersToNewFolder");
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			string url = Url == null ? ServiceClientFactory.BaseUrl + "TaskTypeService" : Url;
            ITaskTypeService channel = new TaskTypeServiceWCFClient(binding, new EndpointAddress(url));
			var startMethod = DateUtilities.Now();

			try
            {
				log.LogDebug(null, "[CLIENT] [DeleteFolderMoveChildFoldersToNewFolder] calling");
				ClientsProfiler.CallingApi(doneApiCallToken);
		        var result = channel.BeginDeleteFolderMoveChildFoldersToNewFolder(userContext, folderID, newParentFolderID, null, null);
                // Waiting here keeps the method from returning before the service has finished the
                // delete and the move.
                channel.EndDeleteFolderMoveChildFoldersToNewFolder(result);
                return ;
			}
			catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [DeleteFolderMoveChildFoldersToNewFolder] error calling");
				throw;
			}
			finally
            {
				log.LogDebug(null, "[CLIENT] [DeleteFolderMoveChildFoldersToNewFolder] [END] : " + Math.Round((DateUtilities.Now() - startMethod).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(doneApiCallToken);
				CloseClient(channel);
			}
		
		}


		/// <summary>
		/// Returns the Boolean the service sends back, unchanged; this client gives no meaning to
		/// true or false and does not check parentFolderId, name or isRootFolder.
		/// </summary>
		public virtual  System.Boolean EnsureFolderName(AbstractUserContext userContext, string parentFolderId, string name, System.Boolean isRootFolder)
		{

			var doneApiCallToken = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService","EnsureFolderName");
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			string url = Url == null ? ServiceClientFactory.BaseUrl + "TaskTypeService" : Url;
            ITaskTypeService channel = new TaskTypeServiceWCFClient(binding, new EndpointAddress(url));
			var startMethod = DateUtilities.Now();

			try
            {
				log.LogDebug(null, "[CLIENT] [EnsureFolderName] calling");
				ClientsProfiler.CallingApi(doneApiCallToken);
		        var result = channel.BeginEnsureFolderName(userContext, parentFolderId, name, isRootFolder, null, null);
                // Returning from inside the try means the finally block runs after End has
                // produced the value, so the channel is closed only once the result is already in
                // hand.
                return channel.EndEnsureFolderName(result);
			}
			catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [EnsureFolderName] error calling");
				throw;
			}
			finally
            {
				log.LogDebug(null, "[CLIENT] [EnsureFolderName] [END] : " + Math.Round((DateUtilities.Now() - startMethod).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(doneApiCallToken);
				CloseClient(channel);
			}
		
		}


		/// <summary>
		/// Takes only a folder ID and returns nothing. Like every method here, it completes only
		/// after End returns, so callers can rely on the move having been processed once it returns
		/// without an exception.
		/// </summary>
		public virtual  void MoveAsRootFolder(AbstractUserContext userContext, string folderId)
		{

			var doneApiCallToken = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService","MoveAsRootFolder");
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			string url = Url == null ? ServiceClientFactory.BaseUrl + "TaskTypeService" : Url;
            ITaskTypeService channel = new TaskTypeServiceWCFClient(binding, new EndpointAddress(url));
			var startMethod = DateUtilities.Now();

			try
            {
				log.LogDebug(null, "[CLIENT] [MoveAsRootFolder] calling");
				ClientsProfiler.CallingApi(doneApiCallToken);
		        var result = channel.BeginMoveAsRootFolder(userContext, folderId, null, null);
                channel.EndMoveAsRootFolder(result);
                return ;
			}
			catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [MoveAsRootFolder] error calling");
				throw;
			}
			finally
            {
				log.LogDebug(null, "[CLIENT] [MoveAsRootFolder] [END] : " + Math.Round((DateUtilities.Now() - startMethod).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(doneApiCallToken);
				CloseClient(channel);
			}
		
		}


		/// <summary>
		/// state is a free-form string passed through as is; which values are accepted is decided
		/// by the service, not checked here.
		/// </summary>
		public virtual  void SetFolderState(AbstractUserContext userContext, string folderId, string state)
		{

			var doneApiCallToken = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService","SetFolderState");
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			string url = Url == null ? ServiceClientFactory.BaseUrl + "TaskTypeService" : Url;
            ITaskTypeService channel = new TaskTypeServiceWCFClient(binding, new EndpointAddress(url));
			var startMethod = DateUtilities.Now();

			try
            {
				log.LogDebug(null, "[CLIENT] [SetFolderState] calling");
				ClientsProfiler.CallingApi(doneApiCallToken);
		        var result = channel.BeginSetFolderState(userContext, folderId, state, null, null);
                channel.EndSetFolderState(result);
                return ;
			}
			catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [SetFolderState] error calling");
				throw;
			}
			finally
            {
				log.LogDebug(null, "[CLIENT] [SetFolderState] [END] : " + Math.Round((DateUtilities.Now() - startMethod).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(doneApiCallToken);
				CloseClient(channel);
			}
		
		}


		/// <summary>
		/// Returns the array produced by End directly, with no copying and no null-to-empty
		/// conversion, so callers must handle whatever the service sends, including an empty array.
		/// </summary>
		public virtual  FolderEntitySummaryData[] GetFolderEntitySummaries(AbstractUserContext userContext, string folderId)
		{

			var doneApiCallToken = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService","GetFolderEntitySummaries");
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			string url = Url == null ? ServiceClientFactory.BaseUrl + "TaskTypeService" : Url;
            ITaskTypeService channel = new TaskTypeServiceWCFClient(binding, new EndpointAddress(url));
			var startMethod = DateUtilities.Now();

			try
            {
				log.LogDebug(null, "[CLIENT] [GetFolderEntitySummaries] calling");
				ClientsProfiler.CallingApi(doneApiCallToken);
		        var result = channel.BeginGetFolderEntitySummaries(userContext, folderId, null, null);
                return channel.EndGetFolderEntitySummaries(result);
			}
			catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetFolderEntitySummaries] error calling");
				throw;
			}
			finally
            {
				log.LogDebug(null, "[CLIENT] [GetFolderEntitySummaries] [END] : " + Math.Round((DateUtilities.Now() - startMethod).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(doneApiCallToken);
				CloseClient(channel);
			}
		
		}


		/// <summary>
		/// Registers a root node by folder ID plus an enabled flag. AddRootNodeFolderObject below
		/// sends a whole RootNodeFolder instead; both use the same channel and cleanup steps.
		/// </summary>
		public virtual  void AddRootNodeFolder(AbstractUserContext userContext, string folderID, System.Boolean isEnabled)
		{

			var doneApiCallToken = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService","AddRootNodeFolder");
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			string url = Url == null ? ServiceClientFactory.BaseUrl + "TaskTypeService" : Url;
            ITaskTypeService channel = new TaskTypeServiceWCFClient(binding, new EndpointAddress(url));
			var startMethod = DateUtilities.Now();

			try
            {
				log.LogDebug(null, "[CLIENT] [AddRootNodeFolder] calling");
				ClientsProfiler.CallingApi(doneApiCallToken);
		        var result = channel.BeginAddRootNodeFolder(userContext, folderID, isEnabled, null, null);
                channel.EndAddRootNodeFolder(result);
                return ;
			}
			catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [AddRootNodeFolder] error calling");
				throw;
			}
			finally
            {
				log.LogDebug(null, "[CLIENT] [AddRootNodeFolder] [END] : " + Math.Round((DateUtilities.Now() - startMethod).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(doneApiCallToken);
				CloseClient(channel);
			}
		
		}


		/// <summary>
		/// The rootNodeFolder argument is handed to the channel as given; the client neither
		/// validates it nor reads its fields.
		/// </summary>
		public virtual  void AddRootNodeFolderObject(AbstractUserContext userContext, RootNodeFolder rootNodeFolder)
		{

			var doneApiCallToken = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService","AddRootNodeFolderObject");
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			string url = Url == null ? ServiceClientFactory.BaseUrl + "TaskTypeService" : Url;
            ITaskTypeService channel = new TaskTypeServiceWCFClient(binding, new EndpointAddress(url));
			var startMethod = DateUtilities.Now();

			try
            {
				log.LogDebug(null, "[CLIENT] [AddRootNodeFolderObject] calling");
				ClientsProfiler.CallingApi(doneApiCallToken);
		        var result = channel.BeginAddRootNodeFolderObject(userContext, rootNodeFolder, null, null);
                channel.EndAddRootNodeFolderObject(result);
                return ;
			}
			catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [AddRootNodeFolderObject] error calling");
				throw;
			}
			finally
            {
				log.LogDebug(null, "[CLIENT] [AddRootNodeFolderObject] [END] : " + Math.Round((DateUtilities.Now() - startMethod).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(doneApiCallToken);
				CloseClient(channel);
			}
		
		}


		/// <summary>
		/// Returns the RootNodeFolder from End unchanged; what comes back when folderID has no root
		/// node is decided by the service.
		/// </summary>
		public virtual  RootNodeFolder GetRootNodeByFolderId(AbstractUserContext userContext, string folderID)
		{

			var doneApiCallToken = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService","GetRootNodeByFolderId");
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			string url = Url == null ? ServiceClientFactory.BaseUrl + "TaskTypeService" : Url;
            ITaskTypeService channel = new TaskTypeServiceWCFClient(binding, new EndpointAddress(url));
			var startMethod = DateUtilities.Now();

			try
            {
				log.LogDebug(null, "[CLIENT] [GetRootNodeByFolderId] calling");
				ClientsProfiler.CallingApi(doneApiCallToken);
		        var result = channel.BeginGetRootNodeByFolderId(userContext, folderID, null, null);
                return channel.EndGetRootNodeByFolderId(result);
			}
			catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetRootNodeByFolderId] error calling");
				throw;
			}
			finally
            {
				log.LogDebug(null, "[CLIENT] [GetRootNodeByFolderId] [END] : " + Math.Round((DateUtilities.Now() - startMethod).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(doneApiCallToken);
				CloseClient(channel);
			}
		
		}


		/// <summary>
		/// Needs only the user context. The client applies no filtering of its own; it returns the
		/// array the service produced.
		/// </summary>
		public virtual  RootNodeFolder[] GetAllEnabledRootNodeFolders(AbstractUserContext userContext)
		{

			var doneApiCallToken = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService","GetAllEnabledRootNodeFolders");
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			string url = Url == null ? ServiceClientFactory.BaseUrl + "TaskTypeService" : Url;
            ITaskTypeService channel = new TaskTypeServiceWCFClient(binding, new EndpointAddress(url));
			var startMethod = DateUtilities.Now();

			try
            {
				log.LogDebug(null, "[CLIENT] [GetAllEnabledRootNodeFolders] calling");
				ClientsProfiler.CallingApi(doneApiCallToken);
		        var result = channel.BeginGetAllEnabledRootNodeFolders(userContext, null, null);
                // As in the other methods, the result is returned before the finally block closes
                // the channel.
                return channel.EndGetAllEnabledRootNodeFolders(result);
			}
			catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetAllEnabledRootNodeFolders] error calling");
				throw;
			}
			finally
            {
				log.LogDebug(null, "[CLIENT] [GetAllEnabledRootNodeFolders] [END] : " + Math.Round((DateUtilities.Now() - startMethod).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(doneApiCallToken);
				CloseClient(channel);
			}
		
		}


		/// <summary>
		/// One call per folder ID, with the SubFolderInfo array passed back as received.
		/// </summary>
		public virtual  SubFolderInfo[] GetSubFolderInfo(AbstractUserContext userContext, string folderId)
		{

			var doneApiCallToken = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService","GetSubFolderInfo");
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			string url = Url == null ? ServiceClientFactory.BaseUrl + "TaskTypeService" : Url;
            ITaskTypeService channel = new TaskTypeServiceWCFClient(binding, new EndpointAddress(url));
			var startMethod = DateUtilities.Now();

			try
            {
				log.LogDebug(null, "[CLIENT] [GetSubFolderInfo] calling");
				ClientsProfiler.CallingApi(doneApiCallToken);
		        var result = channel.BeginGetSubFolderInfo(userContext, folderId, null, null);
                return channel.EndGetSubFolderInfo(result);
			}
			catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetSubFolderInfo] error calling");
				throw;
			}
			finally
            {
				log.LogDebug(null, "[CLIENT] [GetSubFolderInfo] [END] : " + Math.Round((DateUtilities.Now() - startMethod).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(doneApiCallToken);
				CloseClient(channel);
			}
		
		}


		/// <summary>
		/// The path string is returned exactly as the service formats it; no trimming or splitting
		/// happens here.
		/// </summary>
		public virtual  string GetFolderPath(AbstractUserContext userContext, string folderId)
		{

			var doneApiCallToken = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService","GetFolderPath");
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			string url = Url == null ? ServiceClientFactory.BaseUrl + "TaskTypeService" : Url;
            ITaskTypeService channel = new TaskTypeServiceWCFClient(binding, new EndpointAddress(url));
			var startMethod = DateUtilities.Now();

			try
            {
				log.LogDebug(null, "[CLIENT] [GetFolderPath] calling");
				ClientsProfiler.CallingApi(doneApiCallToken);
		        var result = channel.BeginGetFolderPath(userContext, folderId, null, null);
                return channel.EndGetFolderPath(result);
			}
			catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetFolderPath] error calling");
				throw;
			}
			finally
            {
				log.LogDebug(null, "[CLIENT] [GetFolderPath] [END] : " + Math.Round((DateUtilities.Now() - startMethod).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(doneApiCallToken);
				CloseClient(channel);
			}
		
		}


		/// <summary>
		/// Sends types, folderId, textToSearch and filterNames in that order. It differs from
		/// GetEntitiesWithFilters only by the extra search text; neither method checks the arrays
		/// for null or emptiness.
		/// </summary>
		public virtual  EntityHeaderData[] SearchEntitiesWithFilters(AbstractUserContext userContext, EntityTypeInfo[] types, string folderId, string textToSearch, string[] filterNames)
		{

			var doneApiCallToken = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService","SearchEntitiesWithFilters");
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			string url = Url == null ? ServiceClientFactory.BaseUrl + "TaskTypeService" : Url;
            ITaskTypeService channel = new TaskTypeServiceWCFClient(binding, new EndpointAddress(url));
			var startMethod = DateUtilities.Now();

			try
            {
				log.LogDebug(null, "[CLIENT] [SearchEntitiesWithFilters] calling");
				ClientsProfiler.CallingApi(doneApiCallToken);
		        var result = channel.BeginSearchEntitiesWithFilters(userContext, types, folderId, textToSearch, filterNames, null, null);
                // The End call blocks until the search result arrives, so the elapsed time logged
                // in finally includes the search on the service.
                return channel.EndSearchEntitiesWithFilters(result);
			}
			catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [SearchEntitiesWithFilters] error calling");
				throw;
			}
			finally
            {
				log.LogDebug(null, "[CLIENT] [SearchEntitiesWithFilters] [END] : " + Math.Round((DateUtilities.Now() - startMethod).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(doneApiCallToken);
				CloseClient(channel);
			}
		
		}


		/// <summary>
		/// Same arguments as SearchEntitiesWithFilters minus the search text, returning
		/// EntityHeaderData headers unchanged.
		/// </summary>
		public virtual  EntityHeaderData[] GetEntitiesWithFilters(AbstractUserContext userContext, EntityTypeInfo[] types, string folderId, string[] filterNames)
		{

			var doneApiCallToken = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService","GetEntitiesWithFilters");
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			string url = Url == null ? ServiceClientFactory.BaseUrl + "TaskTypeService" : Url;
            ITaskTypeService channel = new TaskTypeServiceWCFClient(binding, new EndpointAddress(url));
			var startMethod = DateUtilities.Now();

			try
            {
				log.LogDebug(null, "[CLIENT] [GetEntitiesWithFilters] calling");
				ClientsProfiler.CallingApi(doneApiCallToken);
		        var result = channel.BeginGetEntitiesWithFilters(userContext, types, folderId, filterNames, null, null);
                return channel.EndGetEntitiesWithFilters(result);
			}
			catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetEntitiesWithFilters] error calling");
				throw;
			}
			finally
            {
				log.LogDebug(null, "[CLIENT] [GetEntitiesWithFilters] [END] : " + Math.Round((DateUtilities.Now() - startMethod).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(doneApiCallToken);
				CloseClient(channel);
			}
		
		}


		/// <summary>
		/// Takes no folder ID, unlike GetSubFoldersWithFilters, and returns the Folder array from
		/// the service as received.
		/// </summary>
		public virtual  TorveNor.ServiceLayer.Services.Folder.Folder[] GetRootFoldersWithFilters(AbstractUserContext userContext, EntityTypeInfo[] types, string[] filterNames)
		{

			var doneApiCallToken = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService","GetRootFoldersWithFilters");
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			string url = Url == null ? ServiceClientFactory.BaseUrl + "TaskTypeService" : Url;
            ITaskTypeService channel = new TaskTypeServiceWCFClient(binding, new EndpointAddress(url));
			var startMethod = DateUtilities.Now();

			try
            {
				log.LogDebug(null, "[CLIENT] [GetRootFoldersWithFilters] calling");
				ClientsProfiler.CallingApi(doneApiCallToken);
		        var result = channel.BeginGetRootFoldersWithFilters(userContext, types, filterNames, null, null);
                // Each call uses its own channel, so two concurrent calls to this method do not
                // share connection state.
                return channel.EndGetRootFoldersWithFilters(result);
			}
			catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetRootFoldersWithFilters] error calling");
				throw;
			}
			finally
            {
				log.LogDebug(null, "[CLIENT] [GetRootFoldersWithFilters] [END] : " + Math.Round((DateUtilities.Now() - startMethod).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(doneApiCallToken);
				CloseClient(channel);
			}
		
		}


		/// <summary>
		/// Same as GetRootFoldersWithFilters plus folderId, which is passed between types and
		/// filterNames in the Begin call.
		/// </summary>
		public virtual  TorveNor.ServiceLayer.Services.Folder.Folder[] GetSubFoldersWithFilters(AbstractUserContext userContext, EntityTypeInfo[] types, string folderId, string[] filterNames)
		{

			var doneApiCallToken = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService","GetSubFoldersWithFilters");
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			string url = Url == null ? ServiceClientFactory.BaseUrl + "TaskTypeService" : Url;
            ITaskTypeService channel = new TaskTypeServiceWCFClient(binding, new EndpointAddress(url));
			var startMethod = DateUtilities.Now();

			try
            {
				log.LogDebug(null, "[CLIENT] [GetSubFoldersWithFilters] calling");
				ClientsProfiler.CallingApi(doneApiCallToken);
		        var result = channel.BeginGetSubFoldersWithFilters(userContext, types, folderId, filterNames, null, null);
                return channel.EndGetSubFoldersWithFilters(result);
			}
			catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetSubFoldersWithFilters] error calling");
				throw;
			}
			finally
            {
				log.LogDebug(null, "[CLIENT] [GetSubFoldersWithFilters] [END] : " + Math.Round((DateUtilities.Now() - startMethod).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(doneApiCallToken);
				// Runs last in the finally block, so the channel is closed even when End throws.
				CloseClient(channel);
			}
		
		}
		
		#endregion
	
	}
}
