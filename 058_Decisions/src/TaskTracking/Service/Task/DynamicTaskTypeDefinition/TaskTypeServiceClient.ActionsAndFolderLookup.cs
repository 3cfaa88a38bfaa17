/*
 * Exposes blocking calls to the remote task type service, covering action lookups (actions for one
 * entity, group actions for several entities, global actions and headers) and folder operations
 * (lookup by path, id, parent and name, access checks, sub-folder linking and root folder
 * creation). Every method runs the same sequence: register a profiler call key, take this
 * instance's Binding and Url or fall back to the factory defaults, build a fresh WCF client, then
 * call the asynchronous Begin/End pair back to back so the caller waits for the reply. Failures
 * are logged and rethrown unchanged. A finally block logs the elapsed time, marks the profiler
 * call done and closes that call's client. No client is kept between calls; the only shared inputs
 * are the properties read at the start of each method.
 */
namespace Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition 
{    
    ///<summary>
    ///<para>TaskTypeServiceClient</para>
    ///<para>Client for "TaskTypeService"</para>
    ///</summary>
    public partial class TaskTypeServiceClient     
    {			 
        ///<summary>
                        ///Service call for GetActionsForAnyEntity
        ///</summary>
		///<param name="userContext">S:TorveNor.ServiceLayer.Utilities.AbstractUserContext</param>
		///<param name="actionTypes">S:TorveNor.ServiceLayer.Actions.EntityActionType[]</param>
		///<param name="typeName">S:System.String</param>
		///<param name="entityID">S:System.String</param>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID)  
        {
			// The key links the later CallingApi and Done calls to this one operation. It is built
			// from the service interface name plus the operation name, so every method here
			// registers under the same interface with a different operation.
			string __callKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "GetActionsForAnyEntity");
			// A Binding set on this instance wins; the shared factory binding applies only when it
			// is null, so one client instance can use a different transport without changing the
			// global default.
			System.ServiceModel.Channels.Binding binding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
			// The fallback address is the factory base URL with the service name appended directly
			// and no separator added, so the base URL must already end in whatever the endpoint
			// path needs. A non-null Url is used exactly as set, even when it is empty.
			var url = Url == null ? (TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService") : Url;
			// A new client is built for every call rather than reused, so a channel that faults
			// here is never handed to a later call; it is released in the finally block.
			ITaskTypeService serviceClient = new TaskTypeServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

			// The start time is taken after the client is constructed, so the logged duration
			// covers the remote round trip and logging but not channel setup.
			var __profileBegin = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetActionsForAnyEntity] calling");
				// Marks the call as started for the profiler. It sits inside the try, so Done in
				// the finally block still runs if anything after this point throws.
				TorveNor.ClientsProfiler.CallingApi(__callKey);
				// Begin gets no callback and no state object because the result is not handled
				// asynchronously; the IAsyncResult goes straight to End on the next line.
				var result = serviceClient.BeginGetActionsForAnyEntity(userContext, actionTypes, typeName, entityID, null, null); 
				// End waits until the reply is in and rethrows any fault or communication error,
				// so the pair behaves as a plain synchronous call. The returned array reaches the
				// caller with no null check or copying.
				return serviceClient.EndGetActionsForAnyEntity(result);
			}
			catch (System.Exception e)
			{
				// The exception is logged before it leaves the method. The bare throw keeps the
				// original stack trace, so callers see the channel or service exception itself
				// rather than a wrapper.
				log.LogError(null, e, "[CLIENT] [GetActionsForAnyEntity] error calling");
				throw;
			}
			finally
			{
				// Runs on success and on failure. Elapsed seconds are rounded to two decimals with
				// the default midpoint-to-even rule and formatted with the current culture, so
				// 1.23456 s logs as 1.23s and 0.125 s logs as 0.12s.
				log.LogDebug(null, "[CLIENT] [GetActionsForAnyEntity] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - __profileBegin).TotalSeconds, 2) + "s");
				// Closes the profiler entry opened by CreateApiCall, so each created key gets a
				// matching Done, including keys for calls that threw.
				TorveNor.ClientsProfiler.Done(__callKey);
				// The per-call client is released last, after the timing log and profiler entry
				// are finished.
				CloseClient(serviceClient);
			}
        }
        
        ///<summary>
                        ///Service call for GetGroupActionsForEntities
        ///</summary>
		///<param name="userContext">S:TorveNor.ServiceLayer.Utilities.AbstractUserContext</param>
		///<param name="actionTypes">S:TorveNor.ServiceLayer.Actions.EntityActionType[]</param>
		///<param name="entities">S:TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[]</param>
        public virtual TorveNor.ServiceLayer.Services.Folder.GroupAction[] GetGroupActionsForEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[] entities)  
        {
			string __callKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "GetGroupActionsForEntities");
			System.ServiceModel.Channels.Binding binding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
			var url = Url == null ? (TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService") : Url;
			ITaskTypeService serviceClient = new TaskTypeServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

			var __profileBegin = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetGroupActionsForEntities] calling");
				TorveNor.ClientsProfiler.CallingApi(__callKey);
				// All entity type and id pairs go in one request, so a single round trip covers
				// every entity. An empty or null array is passed through as is; the client does
				// not reject it.
				var result = serviceClient.BeginGetGroupActionsForEntities(userContext, actionTypes, entities, null, null); 
				// The group actions are returned exactly as deserialized from the reply. The
				// client adds no filtering, ordering or removal of duplicates.
				return serviceClient.EndGetGroupActionsForEntities(result);
			}
			catch (System.Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetGroupActionsForEntities] error calling");
				// The operation name inside the message is the only thing that tells these log
				// lines apart from those of the other operations.
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetGroupActionsForEntities] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - __profileBegin).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(__callKey);
				// The client is closed even when EndGetGroupActionsForEntities threw, so no client
				// built here outlives the call.
				CloseClient(serviceClient);
			}
        }
        
        ///<summary>
                        ///Service call for GetGlobalActions
        ///</summary>
		///<param name="userContext">S:TorveNor.ServiceLayer.Utilities.AbstractUserContext</param>
		///<param name="actionTypes">S:TorveNor.ServiceLayer.Actions.EntityActionType[]</param>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetGlobalActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)  
        {
			string __callKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "GetGlobalActions");
			System.ServiceModel.Channels.Binding binding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
			var url = Url == null ? (TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService") : Url;
			ITaskTypeService serviceClient = new TaskTypeServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

			var __profileBegin = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetGlobalActions] calling");
				TorveNor.ClientsProfiler.CallingApi(__callKey);
				// Only the user context and the requested action types are sent. Unlike
				// GetActionsForAnyEntity there is no type name or entity id, so the request names
				// no entity.
				var result = serviceClient.BeginGetGlobalActions(userContext, actionTypes, null, null); 
				// Returns BaseActionType elements, the same element type that
				// GetActionsForAnyEntity returns.
				return serviceClient.EndGetGlobalActions(result);
			}
			catch (System.Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetGlobalActions] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetGlobalActions] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - __profileBegin).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(__callKey);
				// Closing here covers both the normal return and the rethrow path from the catch
				// block.
				CloseClient(serviceClient);
			}
        }
        
        ///<summary>
                        ///Service call for GetGlobalActionHeaders
        ///</summary>
		///<param name="userContext">S:TorveNor.ServiceLayer.Utilities.AbstractUserContext</param>
		///<param name="actionTypes">S:TorveNor.ServiceLayer.Actions.EntityActionType[]</param>
        public virtual TorveNor.ServiceLayer.Actions.ActionHeader[] GetGlobalActionHeaders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)  
        {
			string __callKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "GetGlobalActionHeaders");
			System.ServiceModel.Channels.Binding binding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
			var url = Url == null ? (TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService") : Url;
			ITaskTypeService serviceClient = new TaskTypeServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

			var __profileBegin = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetGlobalActionHeaders] calling");
				TorveNor.ClientsProfiler.CallingApi(__callKey);
				// Same inputs as GetGlobalActions, but the reply is typed as ActionHeader rather
				// than BaseActionType, so callers choose between the two by the element type they
				// need.
				var result = serviceClient.BeginGetGlobalActionHeaders(userContext, actionTypes, null, null); 
				// The headers array is returned unchanged; an empty array and null are both passed
				// straight to the caller.
				return serviceClient.EndGetGlobalActionHeaders(result);
			}
			catch (System.Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetGlobalActionHeaders] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetGlobalActionHeaders] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - __profileBegin).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(__callKey);
				CloseClient(serviceClient);
			}
        }
        
        ///<summary>
                        ///Service call for AddSubFolder
        ///</summary>
		///<param name="userContext">S:TorveNor.ServiceLayer.Utilities.AbstractUserContext</param>
		///<param name="parentFolderId">S:System.String</param>
		///<param name="subFolderId">S:System.String</param>
        public virtual void AddSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string subFolderId)  
        {
			string __callKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "AddSubFolder");
			System.ServiceModel.Channels.Binding binding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
			var url = Url == null ? (TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService") : Url;
			ITaskTypeService serviceClient = new TaskTypeServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

			var __profileBegin = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [AddSubFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(__callKey);
				// Both folder ids go to the service as given. The client does not check that they
				// differ or that either folder exists.
				var result = serviceClient.BeginAddSubFolder(userContext, parentFolderId, subFolderId, null, null); 
				// There is no result to return, but End must still be called: it waits for the
				// operation to finish and is where a server-side fault becomes an exception.
				serviceClient.EndAddSubFolder(result);
				// Returning from inside the try still runs the finally block, so timing, profiling
				// and closing happen just as in the methods that return a value.
				return;
			}
			catch (System.Exception e)
			{
				log.LogError(null, e, "[CLIENT] [AddSubFolder] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [AddSubFolder] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - __profileBegin).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(__callKey);
				CloseClient(serviceClient);
			}
        }
        
        ///<summary>
                        ///Service call for GetFolderByParentIDAndName
        ///</summary>
		///<param name="userContext">S:TorveNor.ServiceLayer.Utilities.AbstractUserContext</param>
		///<param name="parentFolderId">S:System.String</param>
		///<param name="folderName">S:System.String</param>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName)  
        {
			string __callKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "GetFolderByParentIDAndName");
			System.ServiceModel.Channels.Binding binding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
			var url = Url == null ? (TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService") : Url;
			ITaskTypeService serviceClient = new TaskTypeServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

			var __profileBegin = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetFolderByParentIDAndName] calling");
				TorveNor.ClientsProfiler.CallingApi(__callKey);
				// The lookup is keyed by parent id plus folder name rather than by path, so the
				// same name under two parents is two separate requests.
				var result = serviceClient.BeginGetFolderByParentIDAndName(userContext, parentFolderId, folderName, null, null); 
				// The Folder object is returned as received; if the reply carries null, the caller
				// gets null.
				return serviceClient.EndGetFolderByParentIDAndName(result);
			}
			catch (System.Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetFolderByParentIDAndName] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetFolderByParentIDAndName] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - __profileBegin).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(__callKey);
				CloseClient(serviceClient);
			}
        }
        
        ///<summary>
                        ///Service call for ExistsFolderByParentIDAndName
        ///</summary>
		///<param name="userContext">S:TorveNor.ServiceLayer.Utilities.AbstractUserContext</param>
		///<param name="parentFolderId">S:System.String</param>
		///<param name="folderName">S:System.String</param>
        public virtual bool ExistsFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName)  
        {
			string __callKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "ExistsFolderByParentIDAndName");
			System.ServiceModel.Channels.Binding binding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
			var url = Url == null ? (TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService") : Url;
			ITaskTypeService serviceClient = new TaskTypeServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

			var __profileBegin = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [ExistsFolderByParentIDAndName] calling");
				TorveNor.ClientsProfiler.CallingApi(__callKey);
				// Takes the same arguments as GetFolderByParentIDAndName, but the reply is only a
				// boolean, so no Folder object is transferred.
				var result = serviceClient.BeginExistsFolderByParentIDAndName(userContext, parentFolderId, folderName, null, null); 
				// A transport or service failure does not become false here; it propagates as an
				// exception through the catch below.
				return serviceClient.EndExistsFolderByParentIDAndName(result);
			}
			catch (System.Exception e)
			{
				log.LogError(null, e, "[CLIENT] [ExistsFolderByParentIDAndName] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [ExistsFolderByParentIDAndName] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - __profileBegin).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(__callKey);
				CloseClient(serviceClient);
			}
        }
        
        ///<summary>
                        ///Service call for GetRootFolderByName
        ///</summary>
		///<param name="userContext">S:TorveNor.ServiceLayer.Utilities.AbstractUserContext</param>
		///<param name="folderName">S:System.String</param>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetRootFolderByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderName)  
        {
			string __callKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "GetRootFolderByName");
			System.ServiceModel.Channels.Binding binding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
			var url = Url == null ? (TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService") : Url;
			ITaskTypeService serviceClient = new TaskTypeServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

			var __profileBegin = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetRootFolderByName] calling");
				TorveNor.ClientsProfiler.CallingApi(__callKey);
				// Only the folder name is sent, with no parent id or path, unlike the other folder
				// lookups in this class.
				var result = serviceClient.BeginGetRootFolderByName(userContext, folderName, null, null); 
				return serviceClient.EndGetRootFolderByName(result);
			}
			catch (System.Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetRootFolderByName] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetRootFolderByName] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - __profileBegin).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(__callKey);
				CloseClient(serviceClient);
			}
        }
        
        ///<summary>
                        ///Service call for GetFolderByPath
        ///</summary>
		///<param name="userContext">S:TorveNor.ServiceLayer.Utilities.AbstractUserContext</param>
		///<param name="folderPath">S:System.String</param>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath)  
        {
			string __callKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "GetFolderByPath");
			System.ServiceModel.Channels.Binding binding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
			var url = Url == null ? (TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService") : Url;
			ITaskTypeService serviceClient = new TaskTypeServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

			var __profileBegin = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetFolderByPath] calling");
				TorveNor.ClientsProfiler.CallingApi(__callKey);
				// The path string is passed through untouched. The client does no trimming,
				// splitting or normalizing, so separators and letter case are left to the service.
				var result = serviceClient.BeginGetFolderByPath(userContext, folderPath, null, null); 
				// Returns a Folder. GetFolderForTreeByPath takes the same path but returns
				// FolderForTree.
				return serviceClient.EndGetFolderByPath(result);
			}
			catch (System.Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetFolderByPath] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetFolderByPath] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - __profileBegin).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(__callKey);
				CloseClient(serviceClient);
			}
        }
        
        ///<summary>
                        ///Service call for GetFolderForTreeByPath
        ///</summary>
		///<param name="userContext">S:TorveNor.ServiceLayer.Utilities.AbstractUserContext</param>
		///<param name="folderPath">S:System.String</param>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree GetFolderForTreeByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath)  
        {
			string __callKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "GetFolderForTreeByPath");
			System.ServiceModel.Channels.Binding binding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
			var url = Url == null ? (TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService") : Url;
			ITaskTypeService serviceClient = new TaskTypeServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

			var __profileBegin = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetFolderForTreeByPath] calling");
				TorveNor.ClientsProfiler.CallingApi(__callKey);
				// Same single path argument as GetFolderByPath, but the reply is deserialized as
				// FolderForTree instead of Folder.
				var result = serviceClient.BeginGetFolderForTreeByPath(userContext, folderPath, null, null); 
				return serviceClient.EndGetFolderForTreeByPath(result);
			}
			catch (System.Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetFolderForTreeByPath] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetFolderForTreeByPath] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - __profileBegin).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(__callKey);
				CloseClient(serviceClient);
			}
        }
        
        ///<summary>
                        ///Service call for GetFolderForTreeById
        ///</summary>
		///<param name="userContext">S:TorveNor.ServiceLayer.Utilities.AbstractUserContext</param>
		///<param name="folderId">S:System.String</param>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree GetFolderForTreeById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)  
        {
			string __callKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "GetFolderForTreeById");
			System.ServiceModel.Channels.Binding binding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
			var url = Url == null ? (TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService") : Url;
			ITaskTypeService serviceClient = new TaskTypeServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

			var __profileBegin = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetFolderForTreeById] calling");
				TorveNor.ClientsProfiler.CallingApi(__callKey);
				// Id-based counterpart of GetFolderForTreeByPath; both return FolderForTree, so a
				// caller holding either a path or an id gets the same result type.
				var result = serviceClient.BeginGetFolderForTreeById(userContext, folderId, null, null); 
				return serviceClient.EndGetFolderForTreeById(result);
			}
			catch (System.Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetFolderForTreeById] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetFolderForTreeById] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - __profileBegin).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(__callKey);
				CloseClient(serviceClient);
			}
        }
        
        ///<summary>
                        ///Service call for GetFolderByPathIfHaveAccess
        ///</summary>
		///<param name="userContext">S:TorveNor.ServiceLayer.Utilities.AbstractUserContext</param>
		///<param name="folderPath">S:System.String</param>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByPathIfHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath)  
        {
			string __callKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "GetFolderByPathIfHaveAccess");
			System.ServiceModel.Channels.Binding binding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
			var url = Url == null ? (TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService") : Url;
			ITaskTypeService serviceClient = new TaskTypeServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

			var __profileBegin = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetFolderByPathIfHaveAccess] calling");
				TorveNor.ClientsProfiler.CallingApi(__callKey);
				// Takes the same path argument as GetFolderByPath. Nothing on this side inspects
				// the user context, so any access decision is made by the remote operation.
				var result = serviceClient.BeginGetFolderByPathIfHaveAccess(userContext, folderPath, null, null); 
				// Whatever Folder value the reply holds, including null, is passed back unchanged.
				return serviceClient.EndGetFolderByPathIfHaveAccess(result);
			}
			catch (System.Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetFolderByPathIfHaveAccess] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetFolderByPathIfHaveAccess] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - __profileBegin).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(__callKey);
				CloseClient(serviceClient);
			}
        }
        
        ///<summary>
                        ///Service call for VerifyFolderPathExistsAndHaveAccess
        ///</summary>
		///<param name="userContext">S:TorveNor.ServiceLayer.Utilities.AbstractUserContext</param>
		///<param name="folderPath">S:System.String</param>
        public virtual bool VerifyFolderPathExistsAndHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath)  
        {
			string __callKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "VerifyFolderPathExistsAndHaveAccess");
			System.ServiceModel.Channels.Binding binding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
			var url = Url == null ? (TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService") : Url;
			ITaskTypeService serviceClient = new TaskTypeServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

			var __profileBegin = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [VerifyFolderPathExistsAndHaveAccess] calling");
				TorveNor.ClientsProfiler.CallingApi(__callKey);
				// Only the user context and path are sent; no permission value is passed, unlike
				// VerifyIHavePermissionToFolder.
				var result = serviceClient.BeginVerifyFolderPathExistsAndHaveAccess(userContext, folderPath, null, null); 
				// The boolean is returned as received. Communication failures still arrive as
				// exceptions rather than as false, so callers must handle both outcomes.
				return serviceClient.EndVerifyFolderPathExistsAndHaveAccess(result);
			}
			catch (System.Exception e)
			{
				log.LogError(null, e, "[CLIENT] [VerifyFolderPathExistsAndHaveAccess] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [VerifyFolderPathExistsAndHaveAccess] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - __profileBegin).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(__callKey);
				CloseClient(serviceClient);
			}
        }
        
        ///<summary>
                        ///Service call for VerifyIHavePermissionToFolder
        ///</summary>
		///<param name="userContext">S:TorveNor.ServiceLayer.Utilities.AbstractUserContext</param>
		///<param name="folderId">S:System.String</param>
		///<param name="permission">S:TorveNor.ServiceLayer.Services.Folder.FolderPermission</param>
        public virtual bool VerifyIHavePermissionToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)  
        {
			string __callKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "VerifyIHavePermissionToFolder");
			System.ServiceModel.Channels.Binding binding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
			var url = Url == null ? (TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService") : Url;
			ITaskTypeService serviceClient = new TaskTypeServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

			var __profileBegin = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [VerifyIHavePermissionToFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(__callKey);
				// The FolderPermission value is serialized with the folder id. The user whose
				// permission is checked is carried by userContext, which every method in this
				// class sends first.
				var result = serviceClient.BeginVerifyIHavePermissionToFolder(userContext, folderId, permission, null, null); 
				// Returns the service's boolean answer directly; the client caches nothing, so
				// each check is a new round trip.
				return serviceClient.EndVerifyIHavePermissionToFolder(result);
			}
			catch (System.Exception e)
			{
				log.LogError(null, e, "[CLIENT] [VerifyIHavePermissionToFolder] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [VerifyIHavePermissionToFolder] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - __profileBegin).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(__callKey);
				CloseClient(serviceClient);
			}
        }
        
        ///<summary>
                        ///Service call for GetFoldersByPath
        ///</summary>
		///<param name="userContext">S:TorveNor.ServiceLayer.Utilities.AbstractUserContext</param>
		///<param name="path">S:System.String</param>
        public virtual TorveNor.ServiceLayer.Services.Folder.SubFolderData[] GetFoldersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path)  
        {
			string __callKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "GetFoldersByPath");
			System.ServiceModel.Channels.Binding binding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
			var url = Url == null ? (TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService") : Url;
			ITaskTypeService serviceClient = new TaskTypeServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

			var __profileBegin = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetFoldersByPath] calling");
				TorveNor.ClientsProfiler.CallingApi(__callKey);
				// Returns an array of SubFolderData rather than a single Folder; apart from the
				// operation called, the setup matches GetFolderByPath.
				var result = serviceClient.BeginGetFoldersByPath(userContext, path, null, null); 
				return serviceClient.EndGetFoldersByPath(result);
			}
			catch (System.Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetFoldersByPath] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetFoldersByPath] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - __profileBegin).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(__callKey);
				CloseClient(serviceClient);
			}
        }
        
        ///<summary>
                        ///Service call for CreateRootFolder
        ///</summary>
		///<param name="userContext">S:TorveNor.ServiceLayer.Utilities.AbstractUserContext</param>
		///<param name="folderId">S:System.String</param>
		///<param name="name">S:System.String</param>
		///<param name="folderBehaviorType">S:System.String</param>
        public virtual string CreateRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType)  
        {
			string __callKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "CreateRootFolder");
			System.ServiceModel.Channels.Binding binding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
			var url = Url == null ? (TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService") : Url;
			ITaskTypeService serviceClient = new TaskTypeServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

			var __profileBegin = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [CreateRootFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(__callKey);
				// The caller supplies the new folder's id along with its name and behavior type
				// string, and all three are sent unchanged; the client does not generate an id.
				var result = serviceClient.BeginCreateRootFolder(userContext, folderId, name, folderBehaviorType, null, null); 
				// The string the service returns is handed back as is.
				return serviceClient.EndCreateRootFolder(result);
			}
			catch (System.Exception e)
			{
				log.LogError(null, e, "[CLIENT] [CreateRootFolder] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [CreateRootFolder] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - __profileBegin).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(__callKey);
				// Like every method here, the client is closed after the profiler entry ends,
				// whether the create succeeded or threw.
				CloseClient(serviceClient);
			}
        }
    }
} 
