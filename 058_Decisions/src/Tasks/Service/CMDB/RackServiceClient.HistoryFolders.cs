using Decisions.Tasks.Service.CMDB;
using System;
using System.ServiceModel;
using TorveNor;
using TorveNor.Utilities;
using TorveNor.SL;
using ServiceClientFactory = TorveNor.SL.ServiceClientFactory;
using System.ServiceModel.Channels;
namespace Decisions.Tasks.Service.CMDB
{
	public partial class RackServiceClient
	{
		/// <summary>
		/// One logger is shared by every call on this instance. Each entry carries a "[CLIENT]
		/// [method]" prefix so that lines from calls running at the same time can be told apart.
		/// </summary>
		Log log = new Log("RackServiceClient");

		/// <summary>
		/// Sets the name and description of a folder
		/// </summary>
		/// <param name="userContext">The userContext to access the folder on</param>
		/// <param name="folderId">The id of the folder to update</param>
		/// <param name="name">The (new/old) name of the folder</param>
		/// <param name="description">The (new/old) description of the folder</param>
		virtual public void SetNameAndDescription(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string description)
		{
			var callId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "SetNameAndDescription");
			// The binding set on this instance wins. The factory's shared binding is only used
			// when none was set. The check runs on every call, so changing Binding affects the
			// next call without building a new client object.
			System.ServiceModel.Channels.Binding binding = (this.Binding == null) ? ServiceClientFactory.Binding : this.Binding;
			// An explicit Url replaces the whole address. Otherwise the address is the factory
			// base URL with "RackService" appended directly, with no separator added. The base URL
			// must therefore already end with whatever separator the service path needs.
			string uri = (this.Url == null) ? ServiceClientFactory.BaseUrl + "RackService" : this.Url;
			// A fresh channel wrapper is built for every call from the binding and address chosen
			// above. No channel state is shared between calls.
			IRackService client = new RackServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(uri));
			// The start time is taken after the channel is built. The logged duration covers the
			// remote round trip and the logging, not channel construction.
			DateTime start = DateUtilities.Now();
			try {
				// The "calling" debug line is written before the profiler is told the call is
				// underway. If the profiler call throws, the catch below still logs and rethrows
				// it.
				log.LogDebug(null, "[CLIENT] [SetNameAndDescription] calling");
				// The profiler entry was created above with the interface name and method name.
				// The entry moves into its calling state only here, inside the try, so the finally
				// below always closes it.
				ClientsProfiler.CallingApi(callId);
				// Both the callback and the state are null because this method does not use the
				// asynchronous result. The End call on the next line waits on the returned handle,
				// which makes this method synchronous for its caller.
				var resultAsync = client.BeginSetNameAndDescription(userContext,folderId,name,description,null, null);
				// End blocks until the remote call finishes. It also rethrows any fault the
				// service or transport raised, so server errors arrive in the catch below. This
				// method returns nothing, so a normal return means the service accepted the
				// update.
				client.EndSetNameAndDescription(resultAsync);
				
			} catch (Exception e) {
				// Every failure is logged with its exception before being passed on. The client
				// never swallows or wraps errors.
				log.LogError(null, e, "[CLIENT] [SetNameAndDescription] error calling");
				// A bare throw keeps the original stack trace and exception type. Callers can
				// still tell communication faults apart from other errors.
				throw;
			}

			finally {
				// This runs on both success and failure, so every call logs its duration. The time
				// is in seconds rounded to two places: an elapsed span of 1.2345 s is logged as
				// "1.23s", and anything under 5 ms is logged as "0s".
				log.LogDebug(null, "[CLIENT] [SetNameAndDescription] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				// Done runs in the finally block, so the profiler entry is closed even when the
				// call throws. Moving it into the try would leave failed calls open in the
				// profiler.
				ClientsProfiler.Done(callId);
				CloseClient(client);
			}
		}

		/// <summary>
		/// Checks to see if there are any Actions that can be done and returns them
		/// </summary>
		/// <param name="userContext">The UserContext to search for Actions on</param>
		/// <param name="actionTypes">The ActionTypes to search for</param>
		/// <param name="typeName">The name of the object class being searched</param>
		/// <param name="entityID">The ID of the entity being searched, "root" if none specified</param>
		/// <param name="searchActionText">the text to search for in the actions</param>
		/// <param name="searchType">the search type for the action search</param>
		/// <returns>An array of Base ActionType objects</returns>
		virtual public TorveNor.ServiceLayer.Actions.BaseActionType[] SearchForActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, string[] searchActionText, TorveNor.ServiceLayer.Actions.ActionSearchType searchType)
		{
			// Same call pattern as SetNameAndDescription: profile, pick the binding and address,
			// build the channel, block on Begin/End, log, then close the profile entry.
			var callId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "SearchForActionsForAnyEntity");
			System.ServiceModel.Channels.Binding binding = (this.Binding == null) ? ServiceClientFactory.Binding : this.Binding;
			string uri = (this.Url == null) ? ServiceClientFactory.BaseUrl + "RackService" : this.Url;
			IRackService client = new RackServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(uri));
			DateTime start = DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [SearchForActionsForAnyEntity] calling");
				ClientsProfiler.CallingApi(callId);
				// All six search arguments are passed through unchanged. Any defaulting, such as
				// treating a missing entity as "root", is left to the service.
				var resultAsync = client.BeginSearchForActionsForAnyEntity(userContext,actionTypes,typeName,entityID,searchActionText,searchType,null, null);
				// The array comes straight from the service. This client never replaces a null
				// result with an empty array, so callers must handle both.
				return client.EndSearchForActionsForAnyEntity(resultAsync);
				
			} catch (Exception e) {
				log.LogError(null, e, "[CLIENT] [SearchForActionsForAnyEntity] error calling");
				throw;
			}

			finally {
				log.LogDebug(null, "[CLIENT] [SearchForActionsForAnyEntity] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(callId);
				CloseClient(client);
			}
		}

		/// <summary>
		/// Gets the description and actions for a folder
		/// </summary>
		/// <param name="userContext">The userContext to get the folder from</param>
		/// <param name="actionTypes">The types of actions to get</param>
		/// <param name="typeName">The name of the type name to get</param>
		/// <param name="entityID">The id of the folder to get, or "root" for the root folder</param>
		/// <returns>An EntityDescriptionAndActions with the description and actions for the folder</returns>
		virtual public TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions GetDescriptionAndActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID)
		{
			// Same call pattern as the other methods. The profiler key is the interface name plus
			// this method name, which must match the operation being called.
			var callId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetDescriptionAndActionsForAnyEntity");
			System.ServiceModel.Channels.Binding binding = (this.Binding == null) ? ServiceClientFactory.Binding : this.Binding;
			string uri = (this.Url == null) ? ServiceClientFactory.BaseUrl + "RackService" : this.Url;
			IRackService client = new RackServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(uri));
			DateTime start = DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [GetDescriptionAndActionsForAnyEntity] calling");
				ClientsProfiler.CallingApi(callId);
				var resultAsync = client.BeginGetDescriptionAndActionsForAnyEntity(userContext,actionTypes,typeName,entityID,null, null);
				// The description and action set come back as one object from a single round trip.
				return client.EndGetDescriptionAndActionsForAnyEntity(resultAsync);
				
			} catch (Exception e) {
				log.LogError(null, e, "[CLIENT] [GetDescriptionAndActionsForAnyEntity] error calling");
				throw;
			}

			finally {
				log.LogDebug(null, "[CLIENT] [GetDescriptionAndActionsForAnyEntity] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(callId);
				CloseClient(client);
			}
		}

		/// <summary>
		/// Gets the URL for viewing a folder
		/// </summary>
		/// <param name="userContext">The userContext to use when viewing the folder</param>
		/// <param name="folderId">The ID of the folder to view</param>
		/// <returns>The url of the folder</returns>
		virtual public string GetFolderUrl(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
		{
			// Same call pattern. The service builds the URL; this client does not alter or check
			// it.
			var callId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetFolderUrl");
			System.ServiceModel.Channels.Binding binding = (this.Binding == null) ? ServiceClientFactory.Binding : this.Binding;
			string uri = (this.Url == null) ? ServiceClientFactory.BaseUrl + "RackService" : this.Url;
			IRackService client = new RackServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(uri));
			DateTime start = DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [GetFolderUrl] calling");
				ClientsProfiler.CallingApi(callId);
				var resultAsync = client.BeginGetFolderUrl(userContext,folderId,null, null);
				return client.EndGetFolderUrl(resultAsync);
				
			} catch (Exception e) {
				log.LogError(null, e, "[CLIENT] [GetFolderUrl] error calling");
				throw;
			}

			finally {
				log.LogDebug(null, "[CLIENT] [GetFolderUrl] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(callId);
				CloseClient(client);
			}
		}

		/// <summary>
		/// Gets the History folder ID for an entity
		/// </summary>
		/// <param name="userContext">The userContext to get the folder on</param>
		/// <param name="entityId">The entity id to get the history for</param>
		/// <param name="entityTypeName">The type of the entity to get the history for</param>
		/// <returns>The ID of the history folder if it exists, null if it doesn't</returns>
		virtual public string GetHistoryFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName)
		{
			// Same call pattern. Per the contract above, a null return means the entity has no
			// history folder, and that is not an error.
			var callId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetHistoryFolderId");
			System.ServiceModel.Channels.Binding binding = (this.Binding == null) ? ServiceClientFactory.Binding : this.Binding;
			string uri = (this.Url == null) ? ServiceClientFactory.BaseUrl + "RackService" : this.Url;
			IRackService client = new RackServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(uri));
			DateTime start = DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [GetHistoryFolderId] calling");
				ClientsProfiler.CallingApi(callId);
				var resultAsync = client.BeginGetHistoryFolderId(userContext,entityId,entityTypeName,null, null);
				// Returned as received, so null passes through to the caller unchanged.
				return client.EndGetHistoryFolderId(resultAsync);
				
			} catch (Exception e) {
				log.LogError(null, e, "[CLIENT] [GetHistoryFolderId] error calling");
				throw;
			}

			finally {
				log.LogDebug(null, "[CLIENT] [GetHistoryFolderId] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(callId);
				CloseClient(client);
			}
		}

		/// <summary>
		/// Checks to see if an entity has a History folder
		/// </summary>
		/// <param name="userContext">The userContext to check the history on</param>
		/// <param name="entityId">The ID of the entity to check the history on</param>
		/// <param name="entityTypeName">The type of entity to check the history on</param>
		virtual public bool HasHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName)
		{
			// Same call pattern. Checking with this method and then calling a create method takes
			// two separate round trips, each on its own channel.
			var callId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "HasHistoryFolder");
			System.ServiceModel.Channels.Binding binding = (this.Binding == null) ? ServiceClientFactory.Binding : this.Binding;
			string uri = (this.Url == null) ? ServiceClientFactory.BaseUrl + "RackService" : this.Url;
			IRackService client = new RackServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(uri));
			DateTime start = DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [HasHistoryFolder] calling");
				ClientsProfiler.CallingApi(callId);
				var resultAsync = client.BeginHasHistoryFolder(userContext,entityId,entityTypeName,null, null);
				// A failure to reach the service throws rather than returning false. False
				// therefore always comes from the service itself.
				return client.EndHasHistoryFolder(resultAsync);
				
			} catch (Exception e) {
				log.LogError(null, e, "[CLIENT] [HasHistoryFolder] error calling");
				throw;
			}

			finally {
				log.LogDebug(null, "[CLIENT] [HasHistoryFolder] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(callId);
				CloseClient(client);
			}
		}

		/// <summary>
		/// Creates a history folder for an entity, using a specified folder type
		/// </summary>
		/// <param name="userContext">The userContext to create the history folder on</param>
		/// <param name="entityId">The Id of the entity to create the folder for</param>
		/// <param name="entityTypeName">The type of the entity to create the folder for</param>
		/// <param name="folderBehaviorType">The type of History folder to create</param>
		/// <returns>The folder ID of the created folder</returns>
		virtual public string CreateHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, string folderBehaviorType)
		{
			// Same call pattern. The folder behaviour type is sent as a plain string and is not
			// checked on the client side.
			var callId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "CreateHistoryFolder");
			System.ServiceModel.Channels.Binding binding = (this.Binding == null) ? ServiceClientFactory.Binding : this.Binding;
			string uri = (this.Url == null) ? ServiceClientFactory.BaseUrl + "RackService" : this.Url;
			IRackService client = new RackServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(uri));
			DateTime start = DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [CreateHistoryFolder] calling");
				ClientsProfiler.CallingApi(callId);
				var resultAsync = client.BeginCreateHistoryFolder(userContext,entityId,entityTypeName,folderBehaviorType,null, null);
				// The returned ID is the one the service assigned to the new history folder.
				return client.EndCreateHistoryFolder(resultAsync);
				
			} catch (Exception e) {
				log.LogError(null, e, "[CLIENT] [CreateHistoryFolder] error calling");
				throw;
			}

			finally {
				log.LogDebug(null, "[CLIENT] [CreateHistoryFolder] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(callId);
				CloseClient(client);
			}
		}

		/// <summary>
		/// Creates a history folder for an entity using the default folder Behavior Type
		/// </summary>
		/// <param name="userContext">the userContext to create the folder on</param>
		/// <param name="entityId">the ID of the entity to create the history folder for </param>
		/// <param name="entityTypeName">The type of the entity to create the history folder for</param>
		/// <returns>The folder ID of the created folder</returns>
		virtual public string CreateDefaultHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName)
		{
			// Same call pattern. No behaviour type is sent; the service picks its default.
			var callId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "CreateDefaultHistoryFolder");
			System.ServiceModel.Channels.Binding binding = (this.Binding == null) ? ServiceClientFactory.Binding : this.Binding;
			string uri = (this.Url == null) ? ServiceClientFactory.BaseUrl + "RackService" : this.Url;
			IRackService client = new RackServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(uri));
			DateTime start = DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [CreateDefaultHistoryFolder] calling");
				ClientsProfiler.CallingApi(callId);
				var resultAsync = client.BeginCreateDefaultHistoryFolder(userContext,entityId,entityTypeName,null, null);
				return client.EndCreateDefaultHistoryFolder(resultAsync);
				
			} catch (Exception e) {
				log.LogError(null, e, "[CLIENT] [CreateDefaultHistoryFolder] error calling");
				throw;
			}

			finally {
				log.LogDebug(null, "[CLIENT] [CreateDefaultHistoryFolder] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(callId);
				CloseClient(client);
			}
		}

		/// <summary>
		/// Creates a history folder under a caller-chosen folder ID rather than one the service
		/// assigns. It uses the same profile, channel and logging pattern as the other methods.
		/// </summary>
		virtual public string CreateHistoryFolderWithId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string historyFolderId, string entityTypeName, string folderBehaviorType)
		{
			var callId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "CreateHistoryFolderWithId");
			System.ServiceModel.Channels.Binding binding = (this.Binding == null) ? ServiceClientFactory.Binding : this.Binding;
			string uri = (this.Url == null) ? ServiceClientFactory.BaseUrl + "RackService" : this.Url;
			IRackService client = new RackServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(uri));
			DateTime start = DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [CreateHistoryFolderWithId] calling");
				ClientsProfiler.CallingApi(callId);
				// The argument order is entityId, historyFolderId, entityTypeName,
				// folderBehaviorType. The three middle strings are easy to swap by mistake because
				// they share a type.
				var resultAsync = client.BeginCreateHistoryFolderWithId(userContext,entityId,historyFolderId,entityTypeName,folderBehaviorType,null, null);
				// Returns the folder ID the service reports. It is not compared with
				// historyFolderId here.
				return client.EndCreateHistoryFolderWithId(resultAsync);
				
			} catch (Exception e) {
				log.LogError(null, e, "[CLIENT] [CreateHistoryFolderWithId] error calling");
				throw;
			}

			finally {
				log.LogDebug(null, "[CLIENT] [CreateHistoryFolderWithId] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(callId);
				CloseClient(client);
			}
		}
		
		/// <summary>
		/// Gets the child folders of a specified folder filtered by the folder's behavior
		/// type's type name.
		/// </summary>
		/// <param name="userContext">The context to query with.</param>
		/// <param name="parentFolderId">
		/// The folder ID from which to find child folders, or null for root folders.
		/// </param>
		/// <param name="folderBehaviorTypeName">The name of the folder behavior type to filter on.</param>
		/// <returns>
		/// If <paramref name="folderBehaviorTypeName"/>is this an empty string:
		/// <para>
		/// All child folders are returned along with folders with no behavior in an "enriched"
		/// property of the folder.
		/// </para>
		/// <para>
		/// If <paramref name="folderBehaviorTypeName"/> was provided a non-empty string;
		/// all folders with the behavior are returned.
		/// </para>
		/// </returns>
		virtual public TorveNor.ServiceLayer.Services.Folder.Folder[] GetFoldersByBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderBehaviorTypeName)
		{
			// Same call pattern. A null parentFolderId and an empty folderBehaviorTypeName each
			// change what the service returns, as described above. Both are sent unchanged.
			var callId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetFoldersByBehaviorType");
			System.ServiceModel.Channels.Binding binding = (this.Binding == null) ? ServiceClientFactory.Binding : this.Binding;
			string uri = (this.Url == null) ? ServiceClientFactory.BaseUrl + "RackService" : this.Url;
			IRackService client = new RackServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(uri));
			DateTime start = DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [GetFoldersByBehaviorType] calling");
				ClientsProfiler.CallingApi(callId);
				// An empty filter string and a null one are sent as given. The client does not
				// normalise one into the other.
				var resultAsync = client.BeginGetFoldersByBehaviorType(userContext,parentFolderId,folderBehaviorTypeName,null, null);
				return client.EndGetFoldersByBehaviorType(resultAsync);
				
			} catch (Exception e) {
				log.LogError(null, e, "[CLIENT] [GetFoldersByBehaviorType] error calling");
				throw;
			}

			finally {
				log.LogDebug(null, "[CLIENT] [GetFoldersByBehaviorType] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(callId);
				CloseClient(client);
			}
		}

		/// <summary>
		/// Gets the actions for CreateRootFolder
		/// </summary>
		/// <param name="userContext">The userContext invoking the actions</param>
		/// <returns>An array of BaseActionType</returns>
		virtual public TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateRootFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
		{
			// Same call pattern. Only the requested action types are sent; no folder ID is needed
			// for root-level creation.
			var callId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetCreateRootFolderActions");
			System.ServiceModel.Channels.Binding binding = (this.Binding == null) ? ServiceClientFactory.Binding : this.Binding;
			string uri = (this.Url == null) ? ServiceClientFactory.BaseUrl + "RackService" : this.Url;
			IRackService client = new RackServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(uri));
			DateTime start = DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [GetCreateRootFolderActions] calling");
				ClientsProfiler.CallingApi(callId);
				// actionTypes is sent as given, so a null or empty array reaches the service as it
				// is.
				var resultAsync = client.BeginGetCreateRootFolderActions(userContext,actionTypes,null, null);
				return client.EndGetCreateRootFolderActions(resultAsync);
				
			} catch (Exception e) {
				log.LogError(null, e, "[CLIENT] [GetCreateRootFolderActions] error calling");
				throw;
			}

			finally {
				log.LogDebug(null, "[CLIENT] [GetCreateRootFolderActions] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(callId);
				CloseClient(client);
			}
		}

		/// <summary>
		/// Gets the actions for creating a folder under a parent folder
		/// </summary>
		/// <param name="userContext">The userContext invoking the actions</param>
		/// <param name="folderId">The parentId of the folder that a child folder will be created under</param>
		/// <returns>An array of BaseActionType</returns>
		virtual public TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateSubFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string folderId)
		{
			// Same call pattern. folderId is the parent the new folder would be created under, not
			// an existing child.
			var callId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetCreateSubFolderActions");
			System.ServiceModel.Channels.Binding binding = (this.Binding == null) ? ServiceClientFactory.Binding : this.Binding;
			string uri = (this.Url == null) ? ServiceClientFactory.BaseUrl + "RackService" : this.Url;
			IRackService client = new RackServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(uri));
			DateTime start = DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [GetCreateSubFolderActions] calling");
				ClientsProfiler.CallingApi(callId);
				var resultAsync = client.BeginGetCreateSubFolderActions(userContext,actionTypes,folderId,null, null);
				return client.EndGetCreateSubFolderActions(resultAsync);
				
			} catch (Exception e) {
				log.LogError(null, e, "[CLIENT] [GetCreateSubFolderActions] error calling");
				throw;
			}

			finally {
				log.LogDebug(null, "[CLIENT] [GetCreateSubFolderActions] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(callId);
				CloseClient(client);
			}
		}
		


		/// <summary>
		/// Saves data associated with a folder.
		/// </summary>
		/// <param name="userContext">The user context used to save the data</param>
		/// <param name="folderId">The ID of the folder to save</param>
		/// <param name="data">The data to save</param>
		virtual public void CommitAdditionalFolderData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.ContextData.DataPair[] data)
		{
			// Same call pattern. The data pairs are sent in the caller's order, and duplicate keys
			// are not removed here.
			var callId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "CommitAdditionalFolderData");
			System.ServiceModel.Channels.Binding binding = (this.Binding == null) ? ServiceClientFactory.Binding : this.Binding;
			string uri = (this.Url == null) ? ServiceClientFactory.BaseUrl + "RackService" : this.Url;
			IRackService client = new RackServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(uri));
			DateTime start = DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [CommitAdditionalFolderData] calling");
				ClientsProfiler.CallingApi(callId);
				var resultAsync = client.BeginCommitAdditionalFolderData(userContext,folderId,data,null, null);
				// The method returns nothing, so a normal return means the service accepted the
				// data. A rejection arrives as an exception.
				client.EndCommitAdditionalFolderData(resultAsync);
				
			} catch (Exception e) {
				log.LogError(null, e, "[CLIENT] [CommitAdditionalFolderData] error calling");
				throw;
			}

			finally {
				log.LogDebug(null, "[CLIENT] [CommitAdditionalFolderData] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(callId);
				CloseClient(client);
			}
		}

		/// <summary>
		/// Gets the entities that have been tagged with a given tag
		/// </summary>
		virtual public TorveNor.Data.ORMapper.EntityHeaderData[] GetTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagName)
		{
			// Same call pattern. The tag name is sent unchanged, so any matching rules belong to
			// the service.
			var callId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetTaggedEntities");
			System.ServiceModel.Channels.Binding binding = (this.Binding == null) ? ServiceClientFactory.Binding : this.Binding;
			string uri = (this.Url == null) ? ServiceClientFactory.BaseUrl + "RackService" : this.Url;
			IRackService client = new RackServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(uri));
			DateTime start = DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [GetTaggedEntities] calling");
				ClientsProfiler.CallingApi(callId);
				var resultAsync = client.BeginGetTaggedEntities(userContext,tagName,null, null);
				// The entity header array comes straight from the service and may be null or
				// empty.
				return client.EndGetTaggedEntities(resultAsync);
				
			} catch (Exception e) {
				log.LogError(null, e, "[CLIENT] [GetTaggedEntities] error calling");
				throw;
			}

			finally {
				log.LogDebug(null, "[CLIENT] [GetTaggedEntities] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(callId);
				CloseClient(client);
			}
		}
		
		/// <summary>
		/// Searches all entities for ones that have a given tag
		/// </summary>
		/// <param name="userContext">the UserContext to use for searching the tags</param>
		/// <param name="tagToSearch">the tag to search for</param>
		/// <returns>An array of tagged entity information</returns>
		virtual public TorveNor.Data.ORMapper.EntityHeaderData[] SearchTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagToSearch)
		{
			// Same call pattern as GetTaggedEntities, but this calls a separate search operation
			// on the service.
			var callId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "SearchTaggedEntities");
			System.ServiceModel.Channels.Binding binding = (this.Binding == null) ? ServiceClientFactory.Binding : this.Binding;
			string uri = (this.Url == null) ? ServiceClientFactory.BaseUrl + "RackService" : this.Url;
			IRackService client = new RackServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(uri));
			DateTime start = DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [SearchTaggedEntities] calling");
				ClientsProfiler.CallingApi(callId);
				var resultAsync = client.BeginSearchTaggedEntities(userContext,tagToSearch,null, null);
				// Returned as received; the client does no filtering or sorting.
				return client.EndSearchTaggedEntities(resultAsync);
				
			} catch (Exception e) {
				log.LogError(null, e, "[CLIENT] [SearchTaggedEntities] error calling");
				throw;
			}

			finally {
				log.LogDebug(null, "[CLIENT] [SearchTaggedEntities] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(callId);
				CloseClient(client);
			}
		}

		/// <summary>
		/// Deletes the physical file(s) associated with a folder, while preserving the
		/// physical folder and all sub folders and sub files.
		/// </summary>
		/// <param name="userContext">The userContext to delete the folder from</param>
		/// <param name="folderID">The ID of the folder to delete</param>
		/// <param name="preserveSubFolders">Whether to preserve the contents of the subfolders (if false, they are deleted)</param>
		virtual public void DeleteFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool preserveSubFolders)
		{
			// Same call pattern. preserveSubFolders is passed straight through, and a false value
			// asks the service to delete subfolder contents as well.
			var callId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "DeleteFolder");
			System.ServiceModel.Channels.Binding binding = (this.Binding == null) ? ServiceClientFactory.Binding : this.Binding;
			string uri = (this.Url == null) ? ServiceClientFactory.BaseUrl + "RackService" : this.Url;
			IRackService client = new RackServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(uri));
			DateTime start = DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [DeleteFolder] calling");
				ClientsProfiler.CallingApi(callId);
				// This deletion cannot be undone from the client. If it fails, the exception is
				// rethrown with no retry.
				var resultAsync = client.BeginDeleteFolder(userContext,folderID,preserveSubFolders,null, null);
				client.EndDeleteFolder(resultAsync);
				
			} catch (Exception e) {
				log.LogError(null, e, "[CLIENT] [DeleteFolder] error calling");
				throw;
			}

			finally {
				log.LogDebug(null, "[CLIENT] [DeleteFolder] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(callId);
				CloseClient(client);
			}
		}


		/// <summary>
		/// Deletes the physical file(s) associated with a folder, then moves the child folders of the one being deleted
		/// to a new destination folder. The child folders will be saved with new path names, Ids will be preserved
		/// </summary>
		virtual public void DeleteFolderMoveChildFoldersToNewFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, string newParentFolderID)
		{
			// Same call pattern. The delete and the move of child folders are sent as one service
			// call, not as two client steps.
			var callId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "DeleteFolderMoveChildFoldersToNewFolder");
			System.ServiceModel.Channels.Binding binding = (this.Binding == null) ? ServiceClientFactory.Binding : this.Binding;
			string uri = (this.Url == null) ? ServiceClientFactory.BaseUrl + "RackService" : this.Url;
			IRackService client = new RackServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(uri));
			DateTime start = DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [DeleteFolderMoveChildFoldersToNewFolder] calling");
				ClientsProfiler.CallingApi(callId);
				// The argument order is the folder being deleted, then the new parent. Swapping
				// the two strings would target the wrong folder.
				var resultAsync = client.BeginDeleteFolderMoveChildFoldersToNewFolder(userContext,folderID,newParentFolderID,null, null);
				client.EndDeleteFolderMoveChildFoldersToNewFolder(resultAsync);
				
			} catch (Exception e) {
				log.LogError(null, e, "[CLIENT] [DeleteFolderMoveChildFoldersToNewFolder] error calling");
				throw;
			}

			finally {
				log.LogDebug(null, "[CLIENT] [DeleteFolderMoveChildFoldersToNewFolder] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(callId);
				CloseClient(client);
			}
		}
	}
}
