/*
 * Wraps remote task type service operations on folders, history folders, entity actions and tags
 * as blocking calls. Every method runs the same sequence: it registers a profiler handle and
 * builds a fresh WCF client for the TaskTypeService endpoint. It then starts a timer, calls the
 * matching Begin method and waits at once on its End method. A finally block logs the elapsed
 * time, closes the profiler handle and closes the client. Failures are logged and rethrown
 * unchanged, and apart from the instance's Binding, Url and log the methods share no state.
 */
using Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.SL;
using ServiceClientFactory = TorveNor.SL.ServiceClientFactory;
using TorveNor.Utilities;
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition
{
	public partial class TaskTypeServiceClient
	{
		#region Service Methods
		/// <summary>
		/// Sends the account id to the service and returns nothing, so completion or failure is
		/// known only through the End call below.
		/// </summary>
		public virtual void ClearAccountDefaultFolder(AbstractUserContext userContext, String accountId)
		{
			// The handle is keyed by the service interface's full name plus this method's name,
			// and the same handle is passed to CallingApi and Done so the profiler can pair the
			// start and end of this one call.
			var handle = ClientsProfiler.CreateApiCall(typeof(ITaskTypeService).FullName, nameof(ClearAccountDefaultFolder));
			// Because + binds tighter than ??, the address is Url as-is when Url is set, otherwise
			// BaseUrl with "TaskTypeService" appended; a BaseUrl ending in "services/" gives
			// "services/TaskTypeService", so BaseUrl needs its trailing separator while a set Url
			// must already name the full endpoint.
			ITaskTypeService client = new TaskTypeServiceWCFClient(Binding ?? ServiceClientFactory.Binding, new EndpointAddress(Url ?? ServiceClientFactory.BaseUrl + @"TaskTypeService"));
			// The start time is taken after the client is built, so the logged duration covers the
			// remote round trip and the logging inside the try, not channel construction.
			var start = DateUtilities.Now();
			try
			{
				this.log.LogDebug(null, "[CLIENT] [ClearAccountDefaultFolder] calling");
				ClientsProfiler.CallingApi(handle);
				// Begin is given a null callback and null state because nothing waits
				// asynchronously; the result is handed straight to End on the next line.
				var asyncResult = client.BeginClearAccountDefaultFolder(userContext, accountId, null, null);
				// End blocks until the reply arrives, and calling it even with no return value is
				// what surfaces a service fault or timeout here instead of losing it.
				client.EndClearAccountDefaultFolder(asyncResult);
			}
			catch (Exception ex)
			{
				this.log.LogError(null, ex, "[CLIENT] [ClearAccountDefaultFolder] error calling");
				// A bare throw rethrows the same exception with its stack trace intact, so the log
				// entry is the only effect of this catch.
				throw;
			}
			finally
			{
				// Runs on both success and failure. Elapsed seconds are rounded to two decimals,
				// so a call of 1.4567 seconds logs as "[END] : 1.46s".
				this.log.LogDebug(null, "[CLIENT] [ClearAccountDefaultFolder] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(handle);
				// Closing comes last, after profiling is done, and because every call builds its
				// own client no channel is reused or shared between calls or threads.
				CloseClient(client);
			}
		}
		/// <summary>
		/// Forwards a folder id with a new name and description. Like ClearAccountDefaultFolder it
		/// returns nothing, so only the End call reveals whether the update failed.
		/// </summary>
		public virtual void SetNameAndDescription(AbstractUserContext userContext, String folderId, String name, String description)
		{
			var handle = ClientsProfiler.CreateApiCall(typeof(ITaskTypeService).FullName, nameof(SetNameAndDescription));
			ITaskTypeService client = new TaskTypeServiceWCFClient(Binding ?? ServiceClientFactory.Binding, new EndpointAddress(Url ?? ServiceClientFactory.BaseUrl + @"TaskTypeService"));
			var start = DateUtilities.Now();
			try
			{
				this.log.LogDebug(null, "[CLIENT] [SetNameAndDescription] calling");
				ClientsProfiler.CallingApi(handle);
				// Arguments go to Begin in the declared order folderId, name, description;
				// swapping the two string values would still compile, so the order matters at call
				// sites.
				var asyncResult = client.BeginSetNameAndDescription(userContext, folderId, name, description, null, null);
				client.EndSetNameAndDescription(asyncResult);
			}
			catch (Exception ex)
			{
				this.log.LogError(null, ex, "[CLIENT] [SetNameAndDescription] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [SetNameAndDescription] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(handle);
				CloseClient(client);
			}
		}
		/// <summary>
		/// Passes all six arguments through unchanged, including the array of search texts and the
		/// ActionSearchType that selects how they are matched, and returns whatever action array
		/// the service sends back.
		/// </summary>
		public virtual BaseActionType[] SearchForActionsForAnyEntity(AbstractUserContext userContext, EntityActionType[] actionTypes, String typeName, String entityID, String[] searchActionText, ActionSearchType searchType)
		{
			var handle = ClientsProfiler.CreateApiCall(typeof(ITaskTypeService).FullName, nameof(SearchForActionsForAnyEntity));
			ITaskTypeService client = new TaskTypeServiceWCFClient(Binding ?? ServiceClientFactory.Binding, new EndpointAddress(Url ?? ServiceClientFactory.BaseUrl + @"TaskTypeService"));
			var start = DateUtilities.Now();
			try
			{
				this.log.LogDebug(null, "[CLIENT] [SearchForActionsForAnyEntity] calling");
				ClientsProfiler.CallingApi(handle);
				var asyncResult = client.BeginSearchForActionsForAnyEntity(userContext, actionTypes, typeName, entityID, searchActionText, searchType, null, null);
				// The End result is evaluated before the finally block runs, so the logged END
				// time includes receiving the reply and the caller gets the value only after the
				// client is closed.
				return client.EndSearchForActionsForAnyEntity(asyncResult);
			}
			catch (Exception ex)
			{
				this.log.LogError(null, ex, "[CLIENT] [SearchForActionsForAnyEntity] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [SearchForActionsForAnyEntity] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(handle);
				CloseClient(client);
			}
		}
		/// <summary>
		/// Takes the same entity selection as SearchForActionsForAnyEntity without the search terms
		/// and returns a single EntityDescriptionAndActions object instead of an action array.
		/// </summary>
		public virtual EntityDescriptionAndActions GetDescriptionAndActionsForAnyEntity(AbstractUserContext userContext, EntityActionType[] actionTypes, String typeName, String entityID)
		{
			var handle = ClientsProfiler.CreateApiCall(typeof(ITaskTypeService).FullName, nameof(GetDescriptionAndActionsForAnyEntity));
			ITaskTypeService client = new TaskTypeServiceWCFClient(Binding ?? ServiceClientFactory.Binding, new EndpointAddress(Url ?? ServiceClientFactory.BaseUrl + @"TaskTypeService"));
			var start = DateUtilities.Now();
			try
			{
				this.log.LogDebug(null, "[CLIENT] [GetDescriptionAndActionsForAnyEntity] calling");
				ClientsProfiler.CallingApi(handle);
				// Any null in actionTypes, typeName or entityID is sent to the service as given;
				// this wrapper performs no checks of its own.
				var asyncResult = client.BeginGetDescriptionAndActionsForAnyEntity(userContext, actionTypes, typeName, entityID, null, null);
				return client.EndGetDescriptionAndActionsForAnyEntity(asyncResult);
			}
			catch (Exception ex)
			{
				this.log.LogError(null, ex, "[CLIENT] [GetDescriptionAndActionsForAnyEntity] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetDescriptionAndActionsForAnyEntity] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(handle);
				CloseClient(client);
			}
		}
		/// <summary>
		/// Asks the service for the URL string of one folder identified by folderId and returns it
		/// unchanged.
		/// </summary>
		public virtual string GetFolderUrl(AbstractUserContext userContext, String folderId)
		{
			var handle = ClientsProfiler.CreateApiCall(typeof(ITaskTypeService).FullName, nameof(GetFolderUrl));
			ITaskTypeService client = new TaskTypeServiceWCFClient(Binding ?? ServiceClientFactory.Binding, new EndpointAddress(Url ?? ServiceClientFactory.BaseUrl + @"TaskTypeService"));
			var start = DateUtilities.Now();
			try
			{
				this.log.LogDebug(null, "[CLIENT] [GetFolderUrl] calling");
				ClientsProfiler.CallingApi(handle);
				var asyncResult = client.BeginGetFolderUrl(userContext, folderId, null, null);
				return client.EndGetFolderUrl(asyncResult);
			}
			catch (Exception ex)
			{
				this.log.LogError(null, ex, "[CLIENT] [GetFolderUrl] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetFolderUrl] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(handle);
				CloseClient(client);
			}
		}
		/// <summary>
		/// Looks up a history folder id by the pair of entity id and entity type name; the returned
		/// string comes straight from the service.
		/// </summary>
		public virtual string GetHistoryFolderId(AbstractUserContext userContext, String entityId, String entityTypeName)
		{
			var handle = ClientsProfiler.CreateApiCall(typeof(ITaskTypeService).FullName, nameof(GetHistoryFolderId));
			ITaskTypeService client = new TaskTypeServiceWCFClient(Binding ?? ServiceClientFactory.Binding, new EndpointAddress(Url ?? ServiceClientFactory.BaseUrl + @"TaskTypeService"));
			var start = DateUtilities.Now();
			try
			{
				this.log.LogDebug(null, "[CLIENT] [GetHistoryFolderId] calling");
				ClientsProfiler.CallingApi(handle);
				var asyncResult = client.BeginGetHistoryFolderId(userContext, entityId, entityTypeName, null, null);
				return client.EndGetHistoryFolderId(asyncResult);
			}
			catch (Exception ex)
			{
				this.log.LogError(null, ex, "[CLIENT] [GetHistoryFolderId] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetHistoryFolderId] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(handle);
				CloseClient(client);
			}
		}
		/// <summary>
		/// Uses the same entityId and entityTypeName pair as GetHistoryFolderId but returns only a
		/// boolean from the service.
		/// </summary>
		public virtual bool HasHistoryFolder(AbstractUserContext userContext, String entityId, String entityTypeName)
		{
			var handle = ClientsProfiler.CreateApiCall(typeof(ITaskTypeService).FullName, nameof(HasHistoryFolder));
			ITaskTypeService client = new TaskTypeServiceWCFClient(Binding ?? ServiceClientFactory.Binding, new EndpointAddress(Url ?? ServiceClientFactory.BaseUrl + @"TaskTypeService"));
			var start = DateUtilities.Now();
			try
			{
				this.log.LogDebug(null, "[CLIENT] [HasHistoryFolder] calling");
				ClientsProfiler.CallingApi(handle);
				// Each check opens its own client, so a caller that first tests HasHistoryFolder
				// and then creates a folder makes two separate remote calls with no shared
				// channel.
				var asyncResult = client.BeginHasHistoryFolder(userContext, entityId, entityTypeName, null, null);
				return client.EndHasHistoryFolder(asyncResult);
			}
			catch (Exception ex)
			{
				this.log.LogError(null, ex, "[CLIENT] [HasHistoryFolder] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [HasHistoryFolder] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(handle);
				CloseClient(client);
			}
		}
		/// <summary>
		/// Sends the entity id, entity type name and a folder behavior type name, and returns the
		/// string the service produces for the created folder.
		/// </summary>
		public virtual string CreateHistoryFolder(AbstractUserContext userContext, String entityId, String entityTypeName, String folderBehaviorType)
		{
			var handle = ClientsProfiler.CreateApiCall(typeof(ITaskTypeService).FullName, nameof(CreateHistoryFolder));
			ITaskTypeService client = new TaskTypeServiceWCFClient(Binding ?? ServiceClientFactory.Binding, new EndpointAddress(Url ?? ServiceClientFactory.BaseUrl + @"TaskTypeService"));
			var start = DateUtilities.Now();
			try
			{
				this.log.LogDebug(null, "[CLIENT] [CreateHistoryFolder] calling");
				ClientsProfiler.CallingApi(handle);
				var asyncResult = client.BeginCreateHistoryFolder(userContext, entityId, entityTypeName, folderBehaviorType, null, null);
				return client.EndCreateHistoryFolder(asyncResult);
			}
			catch (Exception ex)
			{
				this.log.LogError(null, ex, "[CLIENT] [CreateHistoryFolder] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [CreateHistoryFolder] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(handle);
				CloseClient(client);
			}
		}
		/// <summary>
		/// Same as CreateHistoryFolder but without a folderBehaviorType argument, so the choice of
		/// behavior is left to the service.
		/// </summary>
		public virtual string CreateDefaultHistoryFolder(AbstractUserContext userContext, String entityId, String entityTypeName)
		{
			var handle = ClientsProfiler.CreateApiCall(typeof(ITaskTypeService).FullName, nameof(CreateDefaultHistoryFolder));
			ITaskTypeService client = new TaskTypeServiceWCFClient(Binding ?? ServiceClientFactory.Binding, new EndpointAddress(Url ?? ServiceClientFactory.BaseUrl + @"TaskTypeService"));
			var start = DateUtilities.Now();
			try
			{
				this.log.LogDebug(null, "[CLIENT] [CreateDefaultHistoryFolder] calling");
				ClientsProfiler.CallingApi(handle);
				var asyncResult = client.BeginCreateDefaultHistoryFolder(userContext, entityId, entityTypeName, null, null);
				return client.EndCreateDefaultHistoryFolder(asyncResult);
			}
			catch (Exception ex)
			{
				this.log.LogError(null, ex, "[CLIENT] [CreateDefaultHistoryFolder] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [CreateDefaultHistoryFolder] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(handle);
				CloseClient(client);
			}
		}
		/// <summary>
		/// Parameter order here is entityId, historyFolderId, entityTypeName, folderBehaviorType,
		/// which differs from CreateHistoryFolder where entityTypeName follows entityId directly;
		/// since all four are strings, a misplaced argument compiles without error.
		/// </summary>
		public virtual string CreateHistoryFolderWithId(AbstractUserContext userContext, String entityId, String historyFolderId, String entityTypeName, String folderBehaviorType)
		{
			var handle = ClientsProfiler.CreateApiCall(typeof(ITaskTypeService).FullName, nameof(CreateHistoryFolderWithId));
			ITaskTypeService client = new TaskTypeServiceWCFClient(Binding ?? ServiceClientFactory.Binding, new EndpointAddress(Url ?? ServiceClientFactory.BaseUrl + @"TaskTypeService"));
			var start = DateUtilities.Now();
			try
			{
				this.log.LogDebug(null, "[CLIENT] [CreateHistoryFolderWithId] calling");
				ClientsProfiler.CallingApi(handle);
				// The caller-supplied historyFolderId is forwarded in second position, matching
				// this method's signature rather than CreateHistoryFolder's.
				var asyncResult = client.BeginCreateHistoryFolderWithId(userContext, entityId, historyFolderId, entityTypeName, folderBehaviorType, null, null);
				return client.EndCreateHistoryFolderWithId(asyncResult);
			}
			catch (Exception ex)
			{
				this.log.LogError(null, ex, "[CLIENT] [CreateHistoryFolderWithId] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [CreateHistoryFolderWithId] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(handle);
				CloseClient(client);
			}
		}
		/// <summary>
		/// Requests the folders under parentFolderId whose behavior type matches
		/// folderBehaviorTypeName and returns the service's Folder array as received.
		/// </summary>
		public virtual Folder[] GetFoldersByBehaviorType(AbstractUserContext userContext, String parentFolderId, String folderBehaviorTypeName)
		{
			var handle = ClientsProfiler.CreateApiCall(typeof(ITaskTypeService).FullName, nameof(GetFoldersByBehaviorType));
			ITaskTypeService client = new TaskTypeServiceWCFClient(Binding ?? ServiceClientFactory.Binding, new EndpointAddress(Url ?? ServiceClientFactory.BaseUrl + @"TaskTypeService"));
			var start = DateUtilities.Now();
			try
			{
				this.log.LogDebug(null, "[CLIENT] [GetFoldersByBehaviorType] calling");
				ClientsProfiler.CallingApi(handle);
				var asyncResult = client.BeginGetFoldersByBehaviorType(userContext, parentFolderId, folderBehaviorTypeName, null, null);
				return client.EndGetFoldersByBehaviorType(asyncResult);
			}
			catch (Exception ex)
			{
				this.log.LogError(null, ex, "[CLIENT] [GetFoldersByBehaviorType] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetFoldersByBehaviorType] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(handle);
				CloseClient(client);
			}
		}
		/// <summary>
		/// Takes only the requested action types, with no folder id, and returns the actions the
		/// service offers for creating a root folder.
		/// </summary>
		public virtual BaseActionType[] GetCreateRootFolderActions(AbstractUserContext userContext, EntityActionType[] actionTypes)
		{
			var handle = ClientsProfiler.CreateApiCall(typeof(ITaskTypeService).FullName, nameof(GetCreateRootFolderActions));
			ITaskTypeService client = new TaskTypeServiceWCFClient(Binding ?? ServiceClientFactory.Binding, new EndpointAddress(Url ?? ServiceClientFactory.BaseUrl + @"TaskTypeService"));
			var start = DateUtilities.Now();
			try
			{
				this.log.LogDebug(null, "[CLIENT] [GetCreateRootFolderActions] calling");
				ClientsProfiler.CallingApi(handle);
				var asyncResult = client.BeginGetCreateRootFolderActions(userContext, actionTypes, null, null);
				return client.EndGetCreateRootFolderActions(asyncResult);
			}
			catch (Exception ex)
			{
				this.log.LogError(null, ex, "[CLIENT] [GetCreateRootFolderActions] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetCreateRootFolderActions] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(handle);
				CloseClient(client);
			}
		}
		/// <summary>
		/// Like GetCreateRootFolderActions but adds a folderId, giving the actions for creating a
		/// subfolder under that folder.
		/// </summary>
		public virtual BaseActionType[] GetCreateSubFolderActions(AbstractUserContext userContext, EntityActionType[] actionTypes, String folderId)
		{
			var handle = ClientsProfiler.CreateApiCall(typeof(ITaskTypeService).FullName, nameof(GetCreateSubFolderActions));
			ITaskTypeService client = new TaskTypeServiceWCFClient(Binding ?? ServiceClientFactory.Binding, new EndpointAddress(Url ?? ServiceClientFactory.BaseUrl + @"TaskTypeService"));
			var start = DateUtilities.Now();
			try
			{
				this.log.LogDebug(null, "[CLIENT] [GetCreateSubFolderActions] calling");
				ClientsProfiler.CallingApi(handle);
				var asyncResult = client.BeginGetCreateSubFolderActions(userContext, actionTypes, folderId, null, null);
				return client.EndGetCreateSubFolderActions(asyncResult);
			}
			catch (Exception ex)
			{
				this.log.LogError(null, ex, "[CLIENT] [GetCreateSubFolderActions] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetCreateSubFolderActions] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(handle);
				CloseClient(client);
			}
		}
		/// <summary>
		/// Sends an array of DataPair values to be stored against a folder; it returns nothing, so
		/// a rejected commit shows up only as an exception from End.
		/// </summary>
		public virtual void CommitAdditionalFolderData(AbstractUserContext userContext, String folderId, DataPair[] data)
		{
			var handle = ClientsProfiler.CreateApiCall(typeof(ITaskTypeService).FullName, nameof(CommitAdditionalFolderData));
			ITaskTypeService client = new TaskTypeServiceWCFClient(Binding ?? ServiceClientFactory.Binding, new EndpointAddress(Url ?? ServiceClientFactory.BaseUrl + @"TaskTypeService"));
			var start = DateUtilities.Now();
			try
			{
				this.log.LogDebug(null, "[CLIENT] [CommitAdditionalFolderData] calling");
				ClientsProfiler.CallingApi(handle);
				// The data array is handed to the channel as given, and any serialization of its
				// contents happens when Begin sends the request.
				var asyncResult = client.BeginCommitAdditionalFolderData(userContext, folderId, data, null, null);
				client.EndCommitAdditionalFolderData(asyncResult);
			}
			catch (Exception ex)
			{
				this.log.LogError(null, ex, "[CLIENT] [CommitAdditionalFolderData] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [CommitAdditionalFolderData] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(handle);
				CloseClient(client);
			}
		}
		/// <summary>
		/// Returns the header data of entities that carry the given tag name, exactly as the
		/// service sends it.
		/// </summary>
		public virtual EntityHeaderData[] GetTaggedEntities(AbstractUserContext userContext, String tagName)
		{
			var handle = ClientsProfiler.CreateApiCall(typeof(ITaskTypeService).FullName, nameof(GetTaggedEntities));
			ITaskTypeService client = new TaskTypeServiceWCFClient(Binding ?? ServiceClientFactory.Binding, new EndpointAddress(Url ?? ServiceClientFactory.BaseUrl + @"TaskTypeService"));
			var start = DateUtilities.Now();
			try
			{
				this.log.LogDebug(null, "[CLIENT] [GetTaggedEntities] calling");
				ClientsProfiler.CallingApi(handle);
				var asyncResult = client.BeginGetTaggedEntities(userContext, tagName, null, null);
				return client.EndGetTaggedEntities(asyncResult);
			}
			catch (Exception ex)
			{
				this.log.LogError(null, ex, "[CLIENT] [GetTaggedEntities] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetTaggedEntities] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(handle);
				CloseClient(client);
			}
		}
		/// <summary>
		/// Takes a search string rather than an exact tag name and returns matching entities as an
		/// EntityHeaderData array; how the service matches the string is decided on the service
		/// side.
		/// </summary>
		public virtual EntityHeaderData[] SearchTaggedEntities(AbstractUserContext userContext, String tagToSearch)
		{
			var handle = ClientsProfiler.CreateApiCall(typeof(ITaskTypeService).FullName, nameof(SearchTaggedEntities));
			ITaskTypeService client = new TaskTypeServiceWCFClient(Binding ?? ServiceClientFactory.Binding, new EndpointAddress(Url ?? ServiceClientFactory.BaseUrl + @"TaskTypeService"));
			var start = DateUtilities.Now();
			try
			{
				this.log.LogDebug(null, "[CLIENT] [SearchTaggedEntities] calling");
				ClientsProfiler.CallingApi(handle);
				var asyncResult = client.BeginSearchTaggedEntities(userContext, tagToSearch, null, null);
				return client.EndSearchTaggedEntities(asyncResult);
			}
			catch (Exception ex)
			{
				this.log.LogError(null, ex, "[CLIENT] [SearchTaggedEntities] error calling");
				throw;
			}
			finally
			{
				// As in every method, this END line is written even when the call failed, so a
				// failure shows an error entry followed by its END duration.
				this.log.LogDebug(null, "[CLIENT] [SearchTaggedEntities] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(handle);
				CloseClient(client);
			}
		}
		#endregion
	}
}
