/*
 * Calls the remote task-type service over WCF, with one public method per remote operation and
 * every method following the same sequence. A method picks a binding and an endpoint address,
 * using the instance's Binding and Url when they are set and the static factory defaults
 * otherwise. It then builds a fresh TaskTypeServiceWCFClient, registers the call with
 * ClientsProfiler, and issues a Begin call followed at once by its End call, which blocks until
 * the reply arrives. Failures are logged and rethrown unchanged. On every path that enters the try
 * block, the finally block logs the elapsed time, marks the profiler call done and closes the
 * client. No client or channel is shared between calls, so the methods can be called in any order.
 */
namespace Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition
{
	using TorveNor;
	using TorveNor.Utilities;
	using System;
	using System.Xml.Serialization;
	using System.ServiceModel;
	using System.ServiceModel.Channels;
	using TorveNor.ServiceLayer;
	using TorveNor.ServiceLayer.Services.Folder;
	using TorveNor.Data.ORMapper;

public partial class TaskTypeServiceClient
	{
		/// <summary>
		/// Forwards typeName and the caller's context to the remote GetTypeEntities operation and
		/// returns the server's object array unchanged. The client neither checks for null nor
		/// filters the result, so an empty or null reply reaches the caller as is. Because the
		/// method is virtual, a subclass can replace the whole round trip.
		/// </summary>
		public virtual object[] GetTypeEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName)
		{
			// The profiler key is built from the contract name and the operation name, so each
			// operation gets its own key. This line and the client construction sit outside the
			// try block. An exception thrown before the try starts therefore skips the finally
			// block, and neither CallingApi nor Done runs.
			string apiResourceName = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "GetTypeEntities");
			// A binding set on this instance wins. When it is null, the code falls back to the
			// shared factory binding, which is read at call time, so changing the factory default
			// affects the next call of any client that has no binding of its own.
			System.ServiceModel.Channels.Binding binding;
			if (this.Binding == null)
				binding = global::TorveNor.SL.ServiceClientFactory.Binding;
			else
				binding = this.Binding;
			// The default address is BaseUrl with the literal service name appended by plain
			// concatenation, with no separator added. A BaseUrl ending in "/svc/" gives
			// ".../svc/TaskTypeService", while one ending in "/svc" gives
			// ".../svcTaskTypeService". When Url is set, it is used verbatim and replaces the
			// whole address, not just the base.
			string addr;
			if (this.Url == null)
				addr = global::TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService";
			else
				addr = this.Url;
			// A new WCF client is created for every call and closed in the finally block. No
			// channel state survives between calls, so a faulted channel from an earlier call
			// cannot affect this one. The cost is channel setup on each request.
			ITaskTypeService service = new TaskTypeServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(addr));

			// The start time is taken just before the try block, so the logged duration covers the
			// whole round trip, failed calls included.
			var start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetTypeEntities] calling");
				// CallingApi sits inside the try block so that it is always matched by the Done
				// call in finally, whether the remote call returns or throws.
				ClientsProfiler.CallingApi(apiResourceName);
				// Begin receives no callback and no state object, so it only starts the request.
				// End on the next line blocks this thread until the reply or fault arrives, which
				// makes the method synchronous to its caller.
				var ar =  service.BeginGetTypeEntities(userContext, typeName, null, null);
				// End rethrows any fault or communication error raised during the operation, and
				// that exception lands in the catch block below.
				return service.EndGetTypeEntities(ar);
			}
			catch (global::System.Exception ex)
			{
				// Every exception type is caught, logged with its details, and rethrown with a
				// bare throw. The caller therefore gets the original exception type and stack
				// trace; nothing is wrapped or swallowed.
				log.LogError(null, ex, "[CLIENT] [GetTypeEntities] error calling");
				throw;
			}
			finally
			{
				// Elapsed seconds are rounded to two decimals with Math.Round's default
				// round-half-to-even rule, so 1.23456 s logs as "1.23s" and 0.125 s logs as
				// "0.12s". This line runs after the catch block, so on failure the END line
				// follows the error line.
				log.LogDebug(null, "[CLIENT] [GetTypeEntities] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				// Done gets the same key that CreateApiCall produced and CallingApi received,
				// which ties the three profiler calls to one operation.
				ClientsProfiler.Done(apiResourceName);
				// The client is closed last, after the timing log and Done, so those two steps
				// have already run even if closing fails. Under C# rules, an exception thrown here
				// would replace any exception already propagating from the catch block.
				CloseClient(service);
			}
		}

		/// <summary>
		/// Sends folderId with the caller's context and returns the server's boolean unchanged. The
		/// client adds no default value, so a failed call surfaces as an exception rather than as
		/// false.
		/// </summary>
		public virtual bool HasSubFoldersInTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
		{
			string apiResourceName = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "HasSubFoldersInTree");
			System.ServiceModel.Channels.Binding binding;
			if (this.Binding == null)
				binding = global::TorveNor.SL.ServiceClientFactory.Binding;
			else
				binding = this.Binding;
			string addr;
			if (this.Url == null)
				addr = global::TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService";
			else
				addr = this.Url;
			ITaskTypeService service = new TaskTypeServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(addr));

			var start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [HasSubFoldersInTree] calling");
				ClientsProfiler.CallingApi(apiResourceName);
				var ar =  service.BeginHasSubFoldersInTree(userContext, folderId, null, null);
				return service.EndHasSubFoldersInTree(ar);
			}
			catch (global::System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [HasSubFoldersInTree] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [HasSubFoldersInTree] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiResourceName);
				CloseClient(service);
			}
		}

		/// <summary>
		/// Looks up an action by the given unique name and returns the server's BaseActionType
		/// reply without inspecting it. There is no client-side null check on the result.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Actions.BaseActionType GetActionByUniqueName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string actionUniqueName)
		{
			string apiResourceName = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "GetActionByUniqueName");
			System.ServiceModel.Channels.Binding binding;
			if (this.Binding == null)
				binding = global::TorveNor.SL.ServiceClientFactory.Binding;
			else
				binding = this.Binding;
			string addr;
			if (this.Url == null)
				addr = global::TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService";
			else
				addr = this.Url;
			ITaskTypeService service = new TaskTypeServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(addr));

			var start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetActionByUniqueName] calling");
				ClientsProfiler.CallingApi(apiResourceName);
				var ar =  service.BeginGetActionByUniqueName(userContext, actionUniqueName, null, null);
				return service.EndGetActionByUniqueName(ar);
			}
			catch (global::System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetActionByUniqueName] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetActionByUniqueName] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiResourceName);
				CloseClient(service);
			}
		}

		/// <summary>
		/// This is the only operation here that takes nothing besides the user context. Its Begin
		/// call passes just that context, followed by the null callback and the null state.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyRecentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			string apiResourceName = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "GetMyRecentFolders");
			System.ServiceModel.Channels.Binding binding;
			if (this.Binding == null)
				binding = global::TorveNor.SL.ServiceClientFactory.Binding;
			else
				binding = this.Binding;
			string addr;
			if (this.Url == null)
				addr = global::TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService";
			else
				addr = this.Url;
			ITaskTypeService service = new TaskTypeServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(addr));

			var start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetMyRecentFolders] calling");
				ClientsProfiler.CallingApi(apiResourceName);
				var ar =  service.BeginGetMyRecentFolders(userContext, null, null);
				return service.EndGetMyRecentFolders(ar);
			}
			catch (global::System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetMyRecentFolders] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetMyRecentFolders] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiResourceName);
				CloseClient(service);
			}
		}

		/// <summary>
		/// Sends the name, description, parent folder id and TaskTypeData payload in one request
		/// and returns the server's string reply. None of the four values is validated here, so
		/// empty or null strings go to the server as they are.
		/// </summary>
		public virtual string Create(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string name, string description, string parentFolderID, TaskTypeData data)
		{
			string apiResourceName = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "Create");
			System.ServiceModel.Channels.Binding binding;
			if (this.Binding == null)
				binding = global::TorveNor.SL.ServiceClientFactory.Binding;
			else
				binding = this.Binding;
			string addr;
			if (this.Url == null)
				addr = global::TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService";
			else
				addr = this.Url;
			ITaskTypeService service = new TaskTypeServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(addr));

			var start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [Create] calling");
				ClientsProfiler.CallingApi(apiResourceName);
				// The argument order in Begin matches the method signature exactly. The two
				// trailing nulls are always the callback and state slots.
				var ar =  service.BeginCreate(context, name, description, parentFolderID, data, null, null);
				return service.EndCreate(ar);
			}
			catch (global::System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [Create] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [Create] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiResourceName);
				CloseClient(service);
			}
		}

		/// <summary>
		/// Fetches the TaskTypeData for folderEntityID. The returned object is deserialized from
		/// the reply, so changes the caller makes to it stay local until it is sent back, for
		/// example through SaveFolderWithData.
		/// </summary>
		public virtual TaskTypeData FetchData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID)
		{
			string apiResourceName = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "FetchData");
			System.ServiceModel.Channels.Binding binding;
			if (this.Binding == null)
				binding = global::TorveNor.SL.ServiceClientFactory.Binding;
			else
				binding = this.Binding;
			string addr;
			if (this.Url == null)
				addr = global::TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService";
			else
				addr = this.Url;
			ITaskTypeService service = new TaskTypeServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(addr));

			var start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [FetchData] calling");
				ClientsProfiler.CallingApi(apiResourceName);
				var ar =  service.BeginFetchData(context, folderEntityID, null, null);
				return service.EndFetchData(ar);
			}
			catch (global::System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [FetchData] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [FetchData] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiResourceName);
				CloseClient(service);
			}
		}

		/// <summary>
		/// Nothing is returned, yet EndDeleteFolderWithData is still called. End is what waits for
		/// completion and rethrows any server fault; without it the method would return before the
		/// delete finished and would hide failures.
		/// </summary>
		public virtual void DeleteFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID)
		{
			string apiResourceName = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "DeleteFolderWithData");
			System.ServiceModel.Channels.Binding binding;
			if (this.Binding == null)
				binding = global::TorveNor.SL.ServiceClientFactory.Binding;
			else
				binding = this.Binding;
			string addr;
			if (this.Url == null)
				addr = global::TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService";
			else
				addr = this.Url;
			ITaskTypeService service = new TaskTypeServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(addr));

			var start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [DeleteFolderWithData] calling");
				ClientsProfiler.CallingApi(apiResourceName);
				var ar =  service.BeginDeleteFolderWithData(context, folderEntityID, null, null);
				service.EndDeleteFolderWithData(ar);
				// The explicit return inside the try block still runs the finally block, so void
				// operations also get the timing log, Done and CloseClient.
				return;
			}
			catch (global::System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [DeleteFolderWithData] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [DeleteFolderWithData] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiResourceName);
				CloseClient(service);
			}
		}

		/// <summary>
		/// Sends folderEntityID together with a full TaskTypeData object. Because the method
		/// returns nothing, completion of the End call is the only sign that the save went through.
		/// </summary>
		public virtual void SaveFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, TaskTypeData data)
		{
			string apiResourceName = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "SaveFolderWithData");
			System.ServiceModel.Channels.Binding binding;
			if (this.Binding == null)
				binding = global::TorveNor.SL.ServiceClientFactory.Binding;
			else
				binding = this.Binding;
			string addr;
			if (this.Url == null)
				addr = global::TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService";
			else
				addr = this.Url;
			ITaskTypeService service = new TaskTypeServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(addr));

			var start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [SaveFolderWithData] calling");
				ClientsProfiler.CallingApi(apiResourceName);
				var ar =  service.BeginSaveFolderWithData(context, folderEntityID, data, null, null);
				service.EndSaveFolderWithData(ar);
				return;
			}
			catch (global::System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [SaveFolderWithData] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [SaveFolderWithData] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiResourceName);
				CloseClient(service);
			}
		}

		/// <summary>
		/// Returns the states for taskTypeId exactly as the server sends them.
		/// GetTaskStateTransitions takes the same id, and AddOrUpdateTaskDefinition accepts both
		/// kinds of array back.
		/// </summary>
		public virtual StateDefinition.TaskStateDisplayData[] GetTaskStates(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskTypeId)
		{
			string apiResourceName = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "GetTaskStates");
			System.ServiceModel.Channels.Binding binding;
			if (this.Binding == null)
				binding = global::TorveNor.SL.ServiceClientFactory.Binding;
			else
				binding = this.Binding;
			string addr;
			if (this.Url == null)
				addr = global::TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService";
			else
				addr = this.Url;
			ITaskTypeService service = new TaskTypeServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(addr));

			var start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetTaskStates] calling");
				ClientsProfiler.CallingApi(apiResourceName);
				var ar =  service.BeginGetTaskStates(userContext, taskTypeId, null, null);
				return service.EndGetTaskStates(ar);
			}
			catch (global::System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetTaskStates] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetTaskStates] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiResourceName);
				CloseClient(service);
			}
		}

		/// <summary>
		/// Works the same way as GetTaskStates but for transitions. The two are separate round
		/// trips on separate clients, and this class does nothing to make their results consistent
		/// with each other.
		/// </summary>
		public virtual StateDefinition.TaskStateTransitionDisplayData[] GetTaskStateTransitions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskTypeId)
		{
			string apiResourceName = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "GetTaskStateTransitions");
			System.ServiceModel.Channels.Binding binding;
			if (this.Binding == null)
				binding = global::TorveNor.SL.ServiceClientFactory.Binding;
			else
				binding = this.Binding;
			string addr;
			if (this.Url == null)
				addr = global::TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService";
			else
				addr = this.Url;
			ITaskTypeService service = new TaskTypeServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(addr));

			var start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetTaskStateTransitions] calling");
				ClientsProfiler.CallingApi(apiResourceName);
				var ar =  service.BeginGetTaskStateTransitions(userContext, taskTypeId, null, null);
				return service.EndGetTaskStateTransitions(ar);
			}
			catch (global::System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetTaskStateTransitions] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetTaskStateTransitions] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiResourceName);
				CloseClient(service);
			}
		}

		/// <summary>
		/// Sends the states and transitions arrays together in one request. The arrays are
		/// serialized as passed; null or empty arrays are not replaced on the client.
		/// </summary>
		public virtual void AddOrUpdateTaskDefinition(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskTypeId, StateDefinition.TaskStateDisplayData[] states, StateDefinition.TaskStateTransitionDisplayData[] transitions)
		{
			string apiResourceName = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "AddOrUpdateTaskDefinition");
			System.ServiceModel.Channels.Binding binding;
			if (this.Binding == null)
				binding = global::TorveNor.SL.ServiceClientFactory.Binding;
			else
				binding = this.Binding;
			string addr;
			if (this.Url == null)
				addr = global::TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService";
			else
				addr = this.Url;
			ITaskTypeService service = new TaskTypeServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(addr));

			var start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [AddOrUpdateTaskDefinition] calling");
				ClientsProfiler.CallingApi(apiResourceName);
				var ar =  service.BeginAddOrUpdateTaskDefinition(userContext, taskTypeId, states, transitions, null, null);
				service.EndAddOrUpdateTaskDefinition(ar);
				return;
			}
			catch (global::System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [AddOrUpdateTaskDefinition] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [AddOrUpdateTaskDefinition] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiResourceName);
				CloseClient(service);
			}
		}

		/// <summary>
		/// Sends taskTypeId and the state ids in a single request. Duplicate or unknown ids are not
		/// filtered here and reach the server unchanged.
		/// </summary>
		public virtual void DeleteTaskStates(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskTypeId, string[] stateIds)
		{
			string apiResourceName = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "DeleteTaskStates");
			System.ServiceModel.Channels.Binding binding;
			if (this.Binding == null)
				binding = global::TorveNor.SL.ServiceClientFactory.Binding;
			else
				binding = this.Binding;
			string addr;
			if (this.Url == null)
				addr = global::TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService";
			else
				addr = this.Url;
			ITaskTypeService service = new TaskTypeServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(addr));

			var start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [DeleteTaskStates] calling");
				ClientsProfiler.CallingApi(apiResourceName);
				var ar =  service.BeginDeleteTaskStates(userContext, taskTypeId, stateIds, null, null);
				service.EndDeleteTaskStates(ar);
				return;
			}
			catch (global::System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [DeleteTaskStates] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [DeleteTaskStates] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiResourceName);
				CloseClient(service);
			}
		}

		/// <summary>
		/// Behaves like DeleteTaskStates but for transitions: one request, and no filtering on the
		/// client. This class enforces no order between the two kinds of delete.
		/// </summary>
		public virtual void DeleteTaskStateTransitions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskTypeId, string[] transitionIds)
		{
			string apiResourceName = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "DeleteTaskStateTransitions");
			System.ServiceModel.Channels.Binding binding;
			if (this.Binding == null)
				binding = global::TorveNor.SL.ServiceClientFactory.Binding;
			else
				binding = this.Binding;
			string addr;
			if (this.Url == null)
				addr = global::TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService";
			else
				addr = this.Url;
			ITaskTypeService service = new TaskTypeServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(addr));

			var start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [DeleteTaskStateTransitions] calling");
				ClientsProfiler.CallingApi(apiResourceName);
				var ar =  service.BeginDeleteTaskStateTransitions(userContext, taskTypeId, transitionIds, null, null);
				service.EndDeleteTaskStateTransitions(ar);
				return;
			}
			catch (global::System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [DeleteTaskStateTransitions] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [DeleteTaskStateTransitions] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiResourceName);
				CloseClient(service);
			}
		}

		/// <summary>
		/// Forwards the four display values, currentStateId and the two port numbers exactly as
		/// given, with no range checks, and returns the server's string. Negative or zero sizes
		/// pass through unchanged.
		/// </summary>
		public virtual string GetTaskStateAddContext(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskTypeId, int displayX, int displayY, int displayWidth, int displayHeight, string currentStateId, int currentStatePort, int nextStatePort)
		{
			string apiResourceName = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "GetTaskStateAddContext");
			System.ServiceModel.Channels.Binding binding;
			if (this.Binding == null)
				binding = global::TorveNor.SL.ServiceClientFactory.Binding;
			else
				binding = this.Binding;
			string addr;
			if (this.Url == null)
				addr = global::TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService";
			else
				addr = this.Url;
			ITaskTypeService service = new TaskTypeServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(addr));

			var start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetTaskStateAddContext] calling");
				ClientsProfiler.CallingApi(apiResourceName);
				// The nine arguments keep the method's parameter order. All six int values share
				// one type, so swapping any two of them here would still compile and would send
				// them to the wrong parameters.
				var ar =  service.BeginGetTaskStateAddContext(userContext, taskTypeId, displayX, displayY, displayWidth, displayHeight, currentStateId, currentStatePort, nextStatePort, null, null);
				return service.EndGetTaskStateAddContext(ar);
			}
			catch (global::System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetTaskStateAddContext] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetTaskStateAddContext] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiResourceName);
				CloseClient(service);
			}
		}

		/// <summary>
		/// Sends taskTypeId and transitionId and returns the server's string for that transition.
		/// The reply is not checked on the client.
		/// </summary>
		public virtual string GetTaskStateTransitionEditContext(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskTypeId, string transitionId)
		{
			string apiResourceName = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "GetTaskStateTransitionEditContext");
			System.ServiceModel.Channels.Binding binding;
			if (this.Binding == null)
				binding = global::TorveNor.SL.ServiceClientFactory.Binding;
			else
				binding = this.Binding;
			string addr;
			if (this.Url == null)
				addr = global::TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService";
			else
				addr = this.Url;
			ITaskTypeService service = new TaskTypeServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(addr));

			var start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetTaskStateTransitionEditContext] calling");
				ClientsProfiler.CallingApi(apiResourceName);
				var ar =  service.BeginGetTaskStateTransitionEditContext(userContext, taskTypeId, transitionId, null, null);
				return service.EndGetTaskStateTransitionEditContext(ar);
			}
			catch (global::System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetTaskStateTransitionEditContext] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetTaskStateTransitionEditContext] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiResourceName);
				CloseClient(service);
			}
		}

		/// <summary>
		/// The parameter is spelled taskTypeID here, unlike taskTypeId elsewhere. It is passed by
		/// position to BeginGetAllTaskPriorities, so the spelling has no effect on the request.
		/// </summary>
		public virtual Priority.TaskPriority[] GetAllTaskPriorities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskTypeID)
		{
			string apiResourceName = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "GetAllTaskPriorities");
			System.ServiceModel.Channels.Binding binding;
			if (this.Binding == null)
				binding = global::TorveNor.SL.ServiceClientFactory.Binding;
			else
				binding = this.Binding;
			string addr;
			if (this.Url == null)
				addr = global::TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService";
			else
				addr = this.Url;
			ITaskTypeService service = new TaskTypeServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(addr));

			var start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllTaskPriorities] calling");
				ClientsProfiler.CallingApi(apiResourceName);
				var ar =  service.BeginGetAllTaskPriorities(userContext, taskTypeID, null, null);
				return service.EndGetAllTaskPriorities(ar);
			}
			catch (global::System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetAllTaskPriorities] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetAllTaskPriorities] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiResourceName);
				CloseClient(service);
			}
		}
	}
}
