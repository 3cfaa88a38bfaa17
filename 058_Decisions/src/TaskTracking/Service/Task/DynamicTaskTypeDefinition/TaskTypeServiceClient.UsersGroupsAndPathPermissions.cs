/*
 * Forwards folder-related user, group and permission queries for the task type service to a remote
 * WCF endpoint and returns the service's answers unchanged. Every method follows the same
 * sequence. It registers a profiler entry, resolves the binding and address from the instance or
 * from the factory defaults, builds a fresh client for that one call, and runs the asynchronous
 * Begin/End pair back to back so the call behaves synchronously. Finally it logs the elapsed time,
 * closes the profiler entry and passes the client to CloseClient. No client is stored between
 * calls; only the Binding and Url values and the logger are shared across methods. Failures are
 * logged and rethrown as they are.
 */
using System;
using System.ServiceModel.Channels;
using TorveNor;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.Utilities;

namespace Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition
{
	public partial class TaskTypeServiceClient
	{
		/// <summary>
		/// Get all ids of users associated with certain folder
		/// </summary>
		/// <param name="userContext"></param>
		/// <param name="folderId">path to folder</param>
		/// <returns>Array of all users ids associated with the folder</returns>
		public virtual string[] GetAllEffectiveUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
		{
			// The profiler entry is identified by the contract's full name plus this operation's
			// name. The same apiCall object is later passed to CallingApi and Done, so those three
			// calls must all use this one instance.
			var apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService","GetAllEffectiveUsersIDs");

			// An instance Binding, when set, overrides the factory-wide default. When it is null,
			// the call uses whatever ServiceClientFactory.Binding holds at that moment, because
			// the default is read anew on every call.
			var _Binding = Binding != null ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
			// The default address is a plain string join with no separator added, so BaseUrl must
			// already end with whatever separator the endpoint needs: "base/" gives
			// "base/TaskTypeService", but "base" gives "baseTaskTypeService". A non-null Url is
			// used exactly as given, without the suffix.
			var _Url = Url != null ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService";

			// A new client is built for every call and never stored, so calls made at the same
			// time on one instance do not share a channel. It is typed as the ITaskTypeService
			// contract, which exposes the Begin/End pairs used below.
			ITaskTypeService _ServiceClient = new Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.TaskTypeServiceWCFClient(_Binding, new System.ServiceModel.EndpointAddress(_Url));

			// The start time is taken before the try, so the logged duration covers the debug log,
			// the profiler start and the whole remote round trip.
			var beginTime = DateUtilities.Now();
			
			try
			{
				log.LogDebug((object)null, "[CLIENT] [GetAllEffectiveUsersIDs] calling");
				// This call sits inside the try, so a failure here still reaches the error log and
				// the finally block.
				TorveNor.ClientsProfiler.CallingApi(apiCall);
				// The callback and state are both null, so nothing runs on completion; the
				// IAsyncResult is kept only to hand to the matching End call.
				var result =  _ServiceClient.BeginGetAllEffectiveUsersIDs(userContext, folderId, null, null);
				
				// End blocks until the reply arrives, which makes the whole method synchronous. A
				// fault from the service or the channel surfaces here and goes to the catch below.
				return _ServiceClient.EndGetAllEffectiveUsersIDs(result);
			}
			catch(Exception e)
			{
				log.LogError((object)null, e, "[CLIENT] [GetAllEffectiveUsersIDs] error calling");
				// A bare throw rethrows the original exception with its stack trace, so callers
				// see the real error; the log entry is only a side record.
				throw;
			}
			finally
			{
				// This runs on both success and failure. Elapsed seconds are rounded to two
				// decimals, so a 1.2345-second call is logged as "1.23s" and a near-instant one as
				// "0s".
				log.LogDebug((object)null, "[CLIENT] [GetAllEffectiveUsersIDs] [END] : " + Math.Round((DateUtilities.Now() - beginTime).TotalSeconds, 2) + "s");
				// This closes the profiler entry opened by CallingApi, and because it is in
				// finally it runs even when the call throws.
				TorveNor.ClientsProfiler.Done(apiCall);
				// This is the last step, so the per-call client is passed to CloseClient on both
				// the success path and the rethrow path.
				CloseClient(_ServiceClient);
			}
		}
	
		/// <summary>
		/// Get all groups associated with certain folder
		/// </summary>
		/// <param name="userContext"></param>
		/// <param name="folderId">path to folder</param>
		/// <param name="permission">folder permission</param>
		/// <returns>Array of all groups with certain permission associated with the folder</returns>
		public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
		{
			// The profiler key follows the same scheme as the other methods, here ending in
			// "GetAllGroupsWithAccess".
			var apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService","GetAllGroupsWithAccess");

			var _Binding = Binding != null ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
			// A set Url wins; otherwise the address is BaseUrl plus "TaskTypeService" with nothing
			// inserted between them.
			var _Url = Url != null ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService";

			ITaskTypeService _ServiceClient = new Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.TaskTypeServiceWCFClient(_Binding, new System.ServiceModel.EndpointAddress(_Url));

			var beginTime = DateUtilities.Now();
			
			try
			{
				log.LogDebug((object)null, "[CLIENT] [GetAllGroupsWithAccess] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCall);
				// folderId and permission are forwarded unchanged, in the order the contract's
				// Begin method takes them. No permission filtering happens on the client.
				var result =  _ServiceClient.BeginGetAllGroupsWithAccess(userContext, folderId, permission, null, null);
				
				// The Group array from the service is returned as received, with no null or empty
				// check added here.
				return _ServiceClient.EndGetAllGroupsWithAccess(result);
			}
			catch(Exception e)
			{
				log.LogError((object)null, e, "[CLIENT] [GetAllGroupsWithAccess] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [GetAllGroupsWithAccess] [END] : " + Math.Round((DateUtilities.Now() - beginTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiCall);
				// The client built for this call is released on every exit path.
				CloseClient(_ServiceClient);
			}
		}
	
		/// <summary>
		/// Get all groups IDs with certain permission associated with certain folder
		/// </summary>
		/// <param name="userContext"></param>
		/// <param name="folderId">path to folder</param>
		/// <param name="permission">folder permission</param>
		/// <returns>Array of all groups IDs with particular permission associated with the folder</returns>
		public virtual string[] GetAllGroupsIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
		{
			// The profiler entry is keyed by "GetAllGroupsIDsWithAccess", separate from the
			// Group-returning variant.
			var apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService","GetAllGroupsIDsWithAccess");

			var _Binding = Binding != null ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
			var _Url = Url != null ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService";

			ITaskTypeService _ServiceClient = new Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.TaskTypeServiceWCFClient(_Binding, new System.ServiceModel.EndpointAddress(_Url));

			var beginTime = DateUtilities.Now();
			
			try
			{
				log.LogDebug((object)null, "[CLIENT] [GetAllGroupsIDsWithAccess] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCall);
				// The arguments are the same as for GetAllGroupsWithAccess; only the remote
				// operation and the result type (ID strings instead of Group objects) differ.
				var result =  _ServiceClient.BeginGetAllGroupsIDsWithAccess(userContext, folderId, permission, null, null);
				
				// The string array is passed straight through to the caller.
				return _ServiceClient.EndGetAllGroupsIDsWithAccess(result);
			}
			catch(Exception e)
			{
				log.LogError((object)null, e, "[CLIENT] [GetAllGroupsIDsWithAccess] error calling");
				throw;
			}
			finally
			{
				// The elapsed time is logged whether the End call returned or threw.
				log.LogDebug((object)null, "[CLIENT] [GetAllGroupsIDsWithAccess] [END] : " + Math.Round((DateUtilities.Now() - beginTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiCall);
				CloseClient(_ServiceClient);
			}
		}
	
		/// <summary>
		/// Get all groups associated to certain folder
		/// </summary>
		/// <param name="userContext"></param>
		/// <param name="folderId">path to the folder</param>
		/// <returns>Array of all groups associated with the certain folder</returns>
		public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroups(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
		{
			var apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService","GetAllGroups");

			var _Binding = Binding != null ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
			var _Url = Url != null ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService";

			ITaskTypeService _ServiceClient = new Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.TaskTypeServiceWCFClient(_Binding, new System.ServiceModel.EndpointAddress(_Url));

			var beginTime = DateUtilities.Now();
			
			try
			{
				log.LogDebug((object)null, "[CLIENT] [GetAllGroups] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCall);
				// Only the folder is sent, with no permission argument, unlike
				// GetAllGroupsWithAccess.
				var result =  _ServiceClient.BeginGetAllGroups(userContext, folderId, null, null);
				
				// The service's Group array is returned untouched.
				return _ServiceClient.EndGetAllGroups(result);
			}
			catch(Exception e)
			{
				log.LogError((object)null, e, "[CLIENT] [GetAllGroups] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [GetAllGroups] [END] : " + Math.Round((DateUtilities.Now() - beginTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiCall);
				// The per-call client is released here, after the profiler entry is closed.
				CloseClient(_ServiceClient);
			}
		}
	
		/// <summary>
		/// Get all group ids associated with particular folder
		/// </summary>
		/// <param name="userContext"></param>
		/// <param name="folderId">path to the folder</param>
		/// <returns>Array of all groups IDs associated with the folder</returns>
		public virtual string[] GetAllGroupsIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
		{
			var apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService","GetAllGroupsIDs");

			var _Binding = Binding != null ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
			var _Url = Url != null ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService";

			ITaskTypeService _ServiceClient = new Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.TaskTypeServiceWCFClient(_Binding, new System.ServiceModel.EndpointAddress(_Url));

			var beginTime = DateUtilities.Now();
			
			try
			{
				log.LogDebug((object)null, "[CLIENT] [GetAllGroupsIDs] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCall);
				// This is the ID-only counterpart of GetAllGroups, taking the same single folderId
				// argument.
				var result =  _ServiceClient.BeginGetAllGroupsIDs(userContext, folderId, null, null);
				
				// The result is the array of group ID strings exactly as the service returns it.
				return _ServiceClient.EndGetAllGroupsIDs(result);
			}
			catch(Exception e)
			{
				log.LogError((object)null, e, "[CLIENT] [GetAllGroupsIDs] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [GetAllGroupsIDs] [END] : " + Math.Round((DateUtilities.Now() - beginTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiCall);
				// Each call closes its own client, so nothing from this call carries over to the
				// next.
				CloseClient(_ServiceClient);
			}
		}
	
		/// <summary>
		/// Get all Users associated to certain folder
		/// </summary>
		/// <param name="userContext"></param>
		/// <param name="folderId">path to the folder</param>
		/// <returns>Array of all users associated with the certain folder</returns>
		public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
		{
			// The profiler entry is keyed by "GetAllUsers".
			var apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService","GetAllUsers");

			var _Binding = Binding != null ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
			var _Url = Url != null ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService";

			ITaskTypeService _ServiceClient = new Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.TaskTypeServiceWCFClient(_Binding, new System.ServiceModel.EndpointAddress(_Url));

			var beginTime = DateUtilities.Now();
			
			try
			{
				log.LogDebug((object)null, "[CLIENT] [GetAllUsers] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCall);
				// The user query takes just the folder; the user context is forwarded with it as
				// in every other method.
				var result =  _ServiceClient.BeginGetAllUsers(userContext, folderId, null, null);
				
				// Account objects come back as received, with no mapping or filtering on the
				// client.
				return _ServiceClient.EndGetAllUsers(result);
			}
			catch(Exception e)
			{
				log.LogError((object)null, e, "[CLIENT] [GetAllUsers] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [GetAllUsers] [END] : " + Math.Round((DateUtilities.Now() - beginTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiCall);
				// The client is released even when the remote call failed.
				CloseClient(_ServiceClient);
			}
		}
	
		/// <summary>
		/// Get all users ids associated with certain folder
		/// </summary>
		/// <param name="userContext"></param>
		/// <param name="folderId">path to the folder</param>
		/// <returns>Array of all users IDs associated with the certain folder</returns>
		public virtual string[] GetAllUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
		{
			var apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService","GetAllUsersIDs");

			var _Binding = Binding != null ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
			var _Url = Url != null ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService";

			ITaskTypeService _ServiceClient = new Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.TaskTypeServiceWCFClient(_Binding, new System.ServiceModel.EndpointAddress(_Url));

			var beginTime = DateUtilities.Now();
			
			try
			{
				log.LogDebug((object)null, "[CLIENT] [GetAllUsersIDs] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCall);
				// This is the ID-only counterpart of GetAllUsers, with the same arguments.
				var result =  _ServiceClient.BeginGetAllUsersIDs(userContext, folderId, null, null);
				
				// The ID strings are returned directly.
				return _ServiceClient.EndGetAllUsersIDs(result);
			}
			catch(Exception e)
			{
				log.LogError((object)null, e, "[CLIENT] [GetAllUsersIDs] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [GetAllUsersIDs] [END] : " + Math.Round((DateUtilities.Now() - beginTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiCall);
				// The finally order is the same as elsewhere: log, close the profiler entry, then
				// release the client.
				CloseClient(_ServiceClient);
			}
		}
	
		/// <summary>
		/// Get permission of particular account associated with certain folder
		/// </summary>
		/// <param name="userContext"></param>
		/// <param name="path">path to folder</param>
		/// <param name="accountId">account id</param>
		/// <returns>permission on the folder for a particular account</returns>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId)
		{
			var apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService","GetAccountPermissionByPath");

			var _Binding = Binding != null ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
			var _Url = Url != null ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService";

			ITaskTypeService _ServiceClient = new Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.TaskTypeServiceWCFClient(_Binding, new System.ServiceModel.EndpointAddress(_Url));

			var beginTime = DateUtilities.Now();
			
			try
			{
				log.LogDebug((object)null, "[CLIENT] [GetAccountPermissionByPath] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCall);
				// The argument order is path then accountId. Both are strings, so swapping them
				// still compiles but queries the wrong folder and account.
				var result =  _ServiceClient.BeginGetAccountPermissionByPath(userContext, path, accountId, null, null);
				
				// This returns a single FolderPermission value rather than an array.
				return _ServiceClient.EndGetAccountPermissionByPath(result);
			}
			catch(Exception e)
			{
				log.LogError((object)null, e, "[CLIENT] [GetAccountPermissionByPath] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [GetAccountPermissionByPath] [END] : " + Math.Round((DateUtilities.Now() - beginTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiCall);
				// The client is released on every path out of this method.
				CloseClient(_ServiceClient);
			}
		}
	
		/// <summary>
		/// Get permission of particular account associated with certain folder
		/// </summary>
		/// <param name="userContext"></param>
		/// <param name="path">path to folder</param>
		/// <param name="accountId">account id</param>
		/// <returns>permission on certain folder for a particular account</returns>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId)
		{
			var apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService","GetAccountEffectivePermissionByPath");

			var _Binding = Binding != null ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
			var _Url = Url != null ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService";

			ITaskTypeService _ServiceClient = new Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.TaskTypeServiceWCFClient(_Binding, new System.ServiceModel.EndpointAddress(_Url));

			var beginTime = DateUtilities.Now();
			
			try
			{
				log.LogDebug((object)null, "[CLIENT] [GetAccountEffectivePermissionByPath] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCall);
				// The arguments are the same as for GetAccountPermissionByPath; the two methods
				// differ only in which remote operation is invoked.
				var result =  _ServiceClient.BeginGetAccountEffectivePermissionByPath(userContext, path, accountId, null, null);
				
				// The FolderPermission the service computes is returned as is.
				return _ServiceClient.EndGetAccountEffectivePermissionByPath(result);
			}
			catch(Exception e)
			{
				log.LogError((object)null, e, "[CLIENT] [GetAccountEffectivePermissionByPath] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [GetAccountEffectivePermissionByPath] [END] : " + Math.Round((DateUtilities.Now() - beginTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiCall);
				// The per-call client is handed to CloseClient last.
				CloseClient(_ServiceClient);
			}
		}
	
		/// <summary>
		/// Get permission of particular group associated with certain folder
		/// </summary>
		/// <param name="userContext"></param>
		/// <param name="path">path to folder</param>
		/// <param name="groupId">group id</param>
		/// <returns>permission of certain group on certain folder</returns>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId)
		{
			var apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService","GetGroupPermissionByPath");

			var _Binding = Binding != null ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
			var _Url = Url != null ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService";

			ITaskTypeService _ServiceClient = new Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.TaskTypeServiceWCFClient(_Binding, new System.ServiceModel.EndpointAddress(_Url));

			var beginTime = DateUtilities.Now();
			
			try
			{
				log.LogDebug((object)null, "[CLIENT] [GetGroupPermissionByPath] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCall);
				// groupId takes the place of accountId; path still comes first, and both are
				// strings, so the order matters.
				var result =  _ServiceClient.BeginGetGroupPermissionByPath(userContext, path, groupId, null, null);
				
				// The group's FolderPermission is returned unchanged.
				return _ServiceClient.EndGetGroupPermissionByPath(result);
			}
			catch(Exception e)
			{
				log.LogError((object)null, e, "[CLIENT] [GetGroupPermissionByPath] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [GetGroupPermissionByPath] [END] : " + Math.Round((DateUtilities.Now() - beginTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiCall);
				// This closes the client created for this group query.
				CloseClient(_ServiceClient);
			}
		}
	
		/// <summary>
		/// Get permission of particular group associated with certain folder
		/// </summary>
		/// <param name="userContext"></param>
		/// <param name="path">path to folder</param>
		/// <param name="groupId">group id</param>
		/// <returns>effective permission of particular group on a particular folder</returns>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId)
		{
			var apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService","GetGroupEffectivePermissionByPath");

			var _Binding = Binding != null ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
			var _Url = Url != null ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService";

			ITaskTypeService _ServiceClient = new Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.TaskTypeServiceWCFClient(_Binding, new System.ServiceModel.EndpointAddress(_Url));

			var beginTime = DateUtilities.Now();
			
			try
			{
				log.LogDebug((object)null, "[CLIENT] [GetGroupEffectivePermissionByPath] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCall);
				// The argument shape is the same as GetGroupPermissionByPath; only the remote
				// operation differs.
				var result =  _ServiceClient.BeginGetGroupEffectivePermissionByPath(userContext, path, groupId, null, null);
				
				// The value is returned straight from the End call.
				return _ServiceClient.EndGetGroupEffectivePermissionByPath(result);
			}
			catch(Exception e)
			{
				log.LogError((object)null, e, "[CLIENT] [GetGroupEffectivePermissionByPath] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [GetGroupEffectivePermissionByPath] [END] : " + Math.Round((DateUtilities.Now() - beginTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiCall);
				// The client is released even if End threw.
				CloseClient(_ServiceClient);
			}
		}
	
		/// <summary>
		/// Get all users with access for certain folder with certain permission
		/// </summary>
		/// <param name="userContext"></param>
		/// <param name="path">path to folder</param>
		/// <param name="permission">folder permission</param>
		/// <returns>Array of accounts associated with certain folder</returns>
		public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
		{
			var apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService","GetAllUsersWithAccessByPath");

			var _Binding = Binding != null ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
			var _Url = Url != null ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService";

			ITaskTypeService _ServiceClient = new Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.TaskTypeServiceWCFClient(_Binding, new System.ServiceModel.EndpointAddress(_Url));

			var beginTime = DateUtilities.Now();
			
			try
			{
				log.LogDebug((object)null, "[CLIENT] [GetAllUsersWithAccessByPath] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCall);
				// The permission value is passed through to the service, which does the matching;
				// the client adds no filtering.
				var result =  _ServiceClient.BeginGetAllUsersWithAccessByPath(userContext, path, permission, null, null);
				
				// Account objects for the path are returned as the service sends them.
				return _ServiceClient.EndGetAllUsersWithAccessByPath(result);
			}
			catch(Exception e)
			{
				log.LogError((object)null, e, "[CLIENT] [GetAllUsersWithAccessByPath] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [GetAllUsersWithAccessByPath] [END] : " + Math.Round((DateUtilities.Now() - beginTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiCall);
				// The per-call client is closed here.
				CloseClient(_ServiceClient);
			}
		}
	
		/// <summary>
		/// Get all users IDs with access for certain folder with certain permission
		/// </summary>
		/// <param name="userContext"></param>
		/// <param name="path">path to folder</param>
		/// <param name="permission">folder permission</param>
		/// <returns>Array of accounts IDs associated with certain folder</returns>
		public virtual string[] GetAllUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
		{
			var apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService","GetAllUsersIDsWithAccessByPath");

			var _Binding = Binding != null ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
			var _Url = Url != null ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService";

			ITaskTypeService _ServiceClient = new Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.TaskTypeServiceWCFClient(_Binding, new System.ServiceModel.EndpointAddress(_Url));

			var beginTime = DateUtilities.Now();
			
			try
			{
				log.LogDebug((object)null, "[CLIENT] [GetAllUsersIDsWithAccessByPath] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCall);
				// The arguments are the same as GetAllUsersWithAccessByPath; the result is ID
				// strings instead of Account objects.
				var result =  _ServiceClient.BeginGetAllUsersIDsWithAccessByPath(userContext, path, permission, null, null);
				
				// The IDs are returned without change.
				return _ServiceClient.EndGetAllUsersIDsWithAccessByPath(result);
			}
			catch(Exception e)
			{
				log.LogError((object)null, e, "[CLIENT] [GetAllUsersIDsWithAccessByPath] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [GetAllUsersIDsWithAccessByPath] [END] : " + Math.Round((DateUtilities.Now() - beginTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiCall);
				// The finally block releases the client on success and on failure alike.
				CloseClient(_ServiceClient);
			}
		}
	
		/// <summary>
		/// Get all effective users with access for certain folder with certain permission
		/// </summary>
		/// <param name="userContext"></param>
		/// <param name="path">path to folder</param>
		/// <param name="permission">folder permission</param>
		/// <returns>Array of accounts associated with certain folder</returns>
		public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
		{
			var apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService","GetAllEffectiveUsersWithAccessByPath");

			var _Binding = Binding != null ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
			var _Url = Url != null ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService";

			ITaskTypeService _ServiceClient = new Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.TaskTypeServiceWCFClient(_Binding, new System.ServiceModel.EndpointAddress(_Url));

			var beginTime = DateUtilities.Now();
			
			try
			{
				log.LogDebug((object)null, "[CLIENT] [GetAllEffectiveUsersWithAccessByPath] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCall);
				// Path and permission are forwarded as given; the "Effective" variant differs from
				// GetAllUsersWithAccessByPath only in the remote operation it calls.
				var result =  _ServiceClient.BeginGetAllEffectiveUsersWithAccessByPath(userContext, path, permission, null, null);
				
				// The Account array is returned as received.
				return _ServiceClient.EndGetAllEffectiveUsersWithAccessByPath(result);
			}
			catch(Exception e)
			{
				log.LogError((object)null, e, "[CLIENT] [GetAllEffectiveUsersWithAccessByPath] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [GetAllEffectiveUsersWithAccessByPath] [END] : " + Math.Round((DateUtilities.Now() - beginTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiCall);
				// The client from this call is passed to CloseClient.
				CloseClient(_ServiceClient);
			}
		}
	
		/// <summary>
		/// Get all effective users IDs with access for certain folder with certain permission
		/// </summary>
		/// <param name="userContext"></param>
		/// <param name="path">path to folder</param>
		/// <param name="permission">folder permission</param>
		/// <returns>Array of accounts IDs associated with certain folder</returns>
		public virtual string[] GetAllEffectiveUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
		{
			var apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService","GetAllEffectiveUsersIDsWithAccessByPath");

			var _Binding = Binding != null ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
			var _Url = Url != null ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService";

			ITaskTypeService _ServiceClient = new Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.TaskTypeServiceWCFClient(_Binding, new System.ServiceModel.EndpointAddress(_Url));

			var beginTime = DateUtilities.Now();
			
			try
			{
				log.LogDebug((object)null, "[CLIENT] [GetAllEffectiveUsersIDsWithAccessByPath] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCall);
				// This is the ID-only form of GetAllEffectiveUsersWithAccessByPath, with the same
				// path and permission arguments.
				var result =  _ServiceClient.BeginGetAllEffectiveUsersIDsWithAccessByPath(userContext, path, permission, null, null);
				
				// The string IDs are returned straight through.
				return _ServiceClient.EndGetAllEffectiveUsersIDsWithAccessByPath(result);
			}
			catch(Exception e)
			{
				log.LogError((object)null, e, "[CLIENT] [GetAllEffectiveUsersIDsWithAccessByPath] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [GetAllEffectiveUsersIDsWithAccessByPath] [END] : " + Math.Round((DateUtilities.Now() - beginTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiCall);
				// The per-call client is released after the profiler entry is closed.
				CloseClient(_ServiceClient);
			}
		}
	
		/// <summary>
		/// Get all effective users associated to certain folder
		/// </summary>
		/// <param name="userContext"></param>
		/// <param name="path">path to the folder</param>
		/// <returns>Array of all users associated with the certain folder</returns>
		public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path)
		{
			var apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService","GetAllEffectiveUsersByPath");

			var _Binding = Binding != null ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
			var _Url = Url != null ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService";

			ITaskTypeService _ServiceClient = new Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.TaskTypeServiceWCFClient(_Binding, new System.ServiceModel.EndpointAddress(_Url));

			var beginTime = DateUtilities.Now();
			
			try
			{
				log.LogDebug((object)null, "[CLIENT] [GetAllEffectiveUsersByPath] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCall);
				// Only the path is sent here, with no permission argument, unlike the
				// WithAccessByPath variants.
				var result =  _ServiceClient.BeginGetAllEffectiveUsersByPath(userContext, path, null, null);
				
				// The service's Account array is returned untouched to the caller.
				return _ServiceClient.EndGetAllEffectiveUsersByPath(result);
			}
			catch(Exception e)
			{
				log.LogError((object)null, e, "[CLIENT] [GetAllEffectiveUsersByPath] error calling");
				throw;
			}
			finally
			{
				// The elapsed time is logged with two-decimal rounding, the same as in every other
				// method.
				log.LogDebug((object)null, "[CLIENT] [GetAllEffectiveUsersByPath] [END] : " + Math.Round((DateUtilities.Now() - beginTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiCall);
				// This is the final release of the client built for this call.
				CloseClient(_ServiceClient);
			}
		}
	}
}
