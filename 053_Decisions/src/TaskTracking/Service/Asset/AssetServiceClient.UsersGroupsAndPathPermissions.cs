/*
 * Forwards folder-access queries to the remote asset service over WCF, one wrapper per operation,
 * each returning the service's answer unchanged. Every wrapper runs the same sequence: register
 * the call with ClientsProfiler, resolve the binding and endpoint URL from this instance's Binding
 * and Url or from ServiceClientFactory defaults, build a fresh AssetServiceWCFClient, log and mark
 * the call, invoke the matching remote operation, then in finally log elapsed seconds, mark the
 * profiler entry done and close the client. Queries take a folder id or a path and return
 * accounts, groups, their ids, or a single FolderPermission. The wrappers share no client; what
 * they share is the instance's Binding and Url settings, the factory defaults and the profiler.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Channels;
using TorveNor;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Entities;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.Notifications;
using TorveNor.Utilities;
using DateTime = System.DateTime;
using Math = System.Math;
namespace Decisions.TaskTracking.Service.Asset
{
	public partial class AssetServiceClient
	{
		#region service info
		/// <summary>
		/// Returns the accounts the service reports for folderId and permission, passed back as the
		/// array the WCF call returns, with no null or empty check made here. Because the method is
		/// virtual, an override replaces the whole sequence, including the logging, profiling and
		/// client closing.
		/// </summary>
		public virtual Account[] GetAllEffectiveUsersWithAccess(AbstractUserContext userContext, string folderId, FolderPermission permission)
		{
			// Names the service contract for the profiler entry; every wrapper in this file passes
			// the same value, so entries differ only by METHODNAME.
			const string APICALLNAME = "Decisions.TaskTracking.Service.Asset.IAssetService";
            // Used both as the profiler method name and as the tag in every log line, so renaming
            // it moves this call's timings and log entries under the new name.
            const string METHODNAME = "GetAllEffectiveUsersWithAccess";
			 // The key is created before the client exists, and this same key must reach
			 // CallingApi and Done so the profiler can pair the start and the end of the call.
			 var key = ClientsProfiler.CreateApiCall(APICALLNAME, METHODNAME);
			// A Binding set on this instance wins; only a null one falls back to the factory
			// binding, which is read again on every call, so a change to the factory applies to
			// the next call.
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
            // Only a null Url falls back. The service name is appended with no separator, so
            // BaseUrl must already end with one: a base ending in a slash gives AssetService as
            // the final path segment.
            string url = Url == null ? ServiceClientFactory.BaseUrl + "AssetService" : Url;
            // A new client per call means no channel is shared between calls or threads. This line
            // and the two above run before the try, so an exception from them skips both the error
            // log and the finally block.
            var service = new AssetServiceWCFClient(binding, new EndpointAddress(url));
			// Taken after the client is built, so the logged duration covers logging, the remote
			// call and error handling, but not client construction.
			var totalTime = DateUtilities.Now();
			try
			{
				// The cast on null fixes at compile time which LogDebug overload is chosen.
				log.LogDebug((object)null, "[CLIENT] [" + METHODNAME + "] calling");
				// Marks the start of the remote call for this key, immediately before it is made.
				ClientsProfiler.CallingApi(key);
				// The value reaches the caller only after the finally block has run, so the client
				// is already closed when the caller sees the result.
				return service.GetAllEffectiveUsersWithAccess(userContext, folderId, permission);
			}
			catch (Exception ex)
			{
				// Logs with the exception attached. This runs before the finally block, so in the
				// log the error line comes before the END timing line.
				log.LogError((object)null, ex, "[CLIENT] [" + METHODNAME + "] error calling");
				// A bare throw rethrows the same exception object with its original stack trace,
				// so callers see the service's exception unchanged.
				throw;
			}
			finally
			{
				// Elapsed time is rounded to two decimals with the default round-half-to-even
				// rule: 1.23456 seconds logs as 1.23s, and 0.125 as 0.12s. This line runs on
				// success and on failure alike.
				log.LogDebug((object)null, "[CLIENT] [" + METHODNAME + "] [END] : " + Math.Round((DateUtilities.Now() - totalTime).TotalSeconds, 2) + "s");
				// Closes the profiler entry opened by CreateApiCall, whether the call returned or
				// threw.
				ClientsProfiler.Done(key);
				// Closing comes last, after the timing and profiler steps; it runs on every path
				// that entered the try.
				CloseAssetServiceClient(service);
			}
		}
		/// <summary>
		/// Same inputs and sequence as GetAllEffectiveUsersWithAccess, but asks the service for the
		/// matching ids as strings instead of Account objects.
		/// </summary>
		public virtual string[] GetAllEffectiveUsersIDsWithAccess(AbstractUserContext userContext, string folderId, FolderPermission permission)
		{
			const string APICALLNAME = "Decisions.TaskTracking.Service.Asset.IAssetService";
            const string METHODNAME = "GetAllEffectiveUsersIDsWithAccess";
			 var key = ClientsProfiler.CreateApiCall(APICALLNAME, METHODNAME);
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
            string url = Url == null ? ServiceClientFactory.BaseUrl + "AssetService" : Url;
            var service = new AssetServiceWCFClient(binding, new EndpointAddress(url));
			var totalTime = DateUtilities.Now();
			try
			{
				log.LogDebug((object)null, "[CLIENT] [" + METHODNAME + "] calling");
				ClientsProfiler.CallingApi(key);
				// folderId and permission go to the service untouched; nothing here validates
				// them, so a null or unknown id is judged remotely.
				return service.GetAllEffectiveUsersIDsWithAccess(userContext, folderId, permission);
			}
			catch (Exception ex)
			{
				log.LogError((object)null, ex, "[CLIENT] [" + METHODNAME + "] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [" + METHODNAME + "] [END] : " + Math.Round((DateUtilities.Now() - totalTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(key);
				CloseAssetServiceClient(service);
			}
		}
		/// <summary>
		/// Takes no FolderPermission, so no permission filter goes from here; the service alone
		/// decides which accounts of folderId it returns.
		/// </summary>
		public virtual Account[] GetAllEffectiveUsers(AbstractUserContext userContext, string folderId)
		{
			const string APICALLNAME = "Decisions.TaskTracking.Service.Asset.IAssetService";
            const string METHODNAME = "GetAllEffectiveUsers";
			 var key = ClientsProfiler.CreateApiCall(APICALLNAME, METHODNAME);
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
            string url = Url == null ? ServiceClientFactory.BaseUrl + "AssetService" : Url;
            var service = new AssetServiceWCFClient(binding, new EndpointAddress(url));
			var totalTime = DateUtilities.Now();
			try
			{
				log.LogDebug((object)null, "[CLIENT] [" + METHODNAME + "] calling");
				ClientsProfiler.CallingApi(key);
				// Returned as received; callers that iterate the result must cope with whatever
				// the service sends for a folder with no users.
				return service.GetAllEffectiveUsers(userContext, folderId);
			}
			catch (Exception ex)
			{
				log.LogError((object)null, ex, "[CLIENT] [" + METHODNAME + "] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [" + METHODNAME + "] [END] : " + Math.Round((DateUtilities.Now() - totalTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(key);
				CloseAssetServiceClient(service);
			}
		}
		/// <summary>
		/// Id-only counterpart of GetAllEffectiveUsers, with the same folderId-only inputs and a
		/// string[] result.
		/// </summary>
		public virtual string[] GetAllEffectiveUsersIDs(AbstractUserContext userContext, string folderId)
		{
			const string APICALLNAME = "Decisions.TaskTracking.Service.Asset.IAssetService";
            const string METHODNAME = "GetAllEffectiveUsersIDs";
			 var key = ClientsProfiler.CreateApiCall(APICALLNAME, METHODNAME);
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
            string url = Url == null ? ServiceClientFactory.BaseUrl + "AssetService" : Url;
            // Like every wrapper here, builds its own client, so several of these calls in a row
            // open and close one client each.
            var service = new AssetServiceWCFClient(binding, new EndpointAddress(url));
			var totalTime = DateUtilities.Now();
			try
			{
				log.LogDebug((object)null, "[CLIENT] [" + METHODNAME + "] calling");
				ClientsProfiler.CallingApi(key);
				return service.GetAllEffectiveUsersIDs(userContext, folderId);
			}
			catch (Exception ex)
			{
				log.LogError((object)null, ex, "[CLIENT] [" + METHODNAME + "] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [" + METHODNAME + "] [END] : " + Math.Round((DateUtilities.Now() - totalTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(key);
				CloseAssetServiceClient(service);
			}
		}
		/// <summary>
		/// Group counterpart of GetAllEffectiveUsersWithAccess: the same folderId and permission
		/// inputs, with a Group[] result.
		/// </summary>
		public virtual Group[] GetAllGroupsWithAccess(AbstractUserContext userContext, string folderId, FolderPermission permission)
		{
			const string APICALLNAME = "Decisions.TaskTracking.Service.Asset.IAssetService";
            const string METHODNAME = "GetAllGroupsWithAccess";
			 var key = ClientsProfiler.CreateApiCall(APICALLNAME, METHODNAME);
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
            string url = Url == null ? ServiceClientFactory.BaseUrl + "AssetService" : Url;
            var service = new AssetServiceWCFClient(binding, new EndpointAddress(url));
			var totalTime = DateUtilities.Now();
			try
			{
				log.LogDebug((object)null, "[CLIENT] [" + METHODNAME + "] calling");
				ClientsProfiler.CallingApi(key);
				// The permission argument is forwarded as the caller gave it; no mapping or
				// default is applied on this side.
				return service.GetAllGroupsWithAccess(userContext, folderId, permission);
			}
			catch (Exception ex)
			{
				log.LogError((object)null, ex, "[CLIENT] [" + METHODNAME + "] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [" + METHODNAME + "] [END] : " + Math.Round((DateUtilities.Now() - totalTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(key);
				CloseAssetServiceClient(service);
			}
		}
		/// <summary>
		/// Returns group ids for folderId and permission as strings, the id-only form of
		/// GetAllGroupsWithAccess.
		/// </summary>
		public virtual string[] GetAllGroupsIDsWithAccess(AbstractUserContext userContext, string folderId, FolderPermission permission)
		{
			const string APICALLNAME = "Decisions.TaskTracking.Service.Asset.IAssetService";
            const string METHODNAME = "GetAllGroupsIDsWithAccess";
			 var key = ClientsProfiler.CreateApiCall(APICALLNAME, METHODNAME);
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
            string url = Url == null ? ServiceClientFactory.BaseUrl + "AssetService" : Url;
            var service = new AssetServiceWCFClient(binding, new EndpointAddress(url));
			var totalTime = DateUtilities.Now();
			try
			{
				log.LogDebug((object)null, "[CLIENT] [" + METHODNAME + "] calling");
				ClientsProfiler.CallingApi(key);
				// The array comes back as sent; this wrapper neither sorts nor removes duplicate
				// ids.
				return service.GetAllGroupsIDsWithAccess(userContext, folderId, permission);
			}
			catch (Exception ex)
			{
				log.LogError((object)null, ex, "[CLIENT] [" + METHODNAME + "] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [" + METHODNAME + "] [END] : " + Math.Round((DateUtilities.Now() - totalTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(key);
				CloseAssetServiceClient(service);
			}
		}
		/// <summary>
		/// Group list for folderId with no permission argument, the group counterpart of
		/// GetAllEffectiveUsers.
		/// </summary>
		public virtual Group[] GetAllGroups(AbstractUserContext userContext, string folderId)
		{
			const string APICALLNAME = "Decisions.TaskTracking.Service.Asset.IAssetService";
            const string METHODNAME = "GetAllGroups";
			 var key = ClientsProfiler.CreateApiCall(APICALLNAME, METHODNAME);
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
            string url = Url == null ? ServiceClientFactory.BaseUrl + "AssetService" : Url;
            var service = new AssetServiceWCFClient(binding, new EndpointAddress(url));
			var totalTime = DateUtilities.Now();
			try
			{
				log.LogDebug((object)null, "[CLIENT] [" + METHODNAME + "] calling");
				ClientsProfiler.CallingApi(key);
				// The exact remote operation called is chosen here, so METHODNAME and this call
				// must be changed together to keep logs truthful.
				return service.GetAllGroups(userContext, folderId);
			}
			catch (Exception ex)
			{
				log.LogError((object)null, ex, "[CLIENT] [" + METHODNAME + "] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [" + METHODNAME + "] [END] : " + Math.Round((DateUtilities.Now() - totalTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(key);
				CloseAssetServiceClient(service);
			}
		}
		/// <summary>
		/// Id-only form of GetAllGroups, with the same folderId-only inputs.
		/// </summary>
		public virtual string[] GetAllGroupsIDs(AbstractUserContext userContext, string folderId)
		{
			const string APICALLNAME = "Decisions.TaskTracking.Service.Asset.IAssetService";
            const string METHODNAME = "GetAllGroupsIDs";
			 var key = ClientsProfiler.CreateApiCall(APICALLNAME, METHODNAME);
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
            string url = Url == null ? ServiceClientFactory.BaseUrl + "AssetService" : Url;
            var service = new AssetServiceWCFClient(binding, new EndpointAddress(url));
			var totalTime = DateUtilities.Now();
			try
			{
				log.LogDebug((object)null, "[CLIENT] [" + METHODNAME + "] calling");
				ClientsProfiler.CallingApi(key);
				return service.GetAllGroupsIDs(userContext, folderId);
			}
			catch (Exception ex)
			{
				log.LogError((object)null, ex, "[CLIENT] [" + METHODNAME + "] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [" + METHODNAME + "] [END] : " + Math.Round((DateUtilities.Now() - totalTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(key);
				CloseAssetServiceClient(service);
			}
		}
		/// <summary>
		/// Calls the plain GetAllUsers operation, distinct from GetAllEffectiveUsers; which
		/// accounts each includes is settled by the service.
		/// </summary>
		public virtual Account[] GetAllUsers(AbstractUserContext userContext, string folderId)
		{
			const string APICALLNAME = "Decisions.TaskTracking.Service.Asset.IAssetService";
            const string METHODNAME = "GetAllUsers";
			 var key = ClientsProfiler.CreateApiCall(APICALLNAME, METHODNAME);
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
            string url = Url == null ? ServiceClientFactory.BaseUrl + "AssetService" : Url;
            var service = new AssetServiceWCFClient(binding, new EndpointAddress(url));
			var totalTime = DateUtilities.Now();
			try
			{
				log.LogDebug((object)null, "[CLIENT] [" + METHODNAME + "] calling");
				ClientsProfiler.CallingApi(key);
				return service.GetAllUsers(userContext, folderId);
			}
			catch (Exception ex)
			{
				log.LogError((object)null, ex, "[CLIENT] [" + METHODNAME + "] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [" + METHODNAME + "] [END] : " + Math.Round((DateUtilities.Now() - totalTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(key);
				CloseAssetServiceClient(service);
			}
		}
		/// <summary>
		/// Id-only form of GetAllUsers, returning strings for the same folderId.
		/// </summary>
		public virtual string[] GetAllUsersIDs(AbstractUserContext userContext, string folderId)
		{
			const string APICALLNAME = "Decisions.TaskTracking.Service.Asset.IAssetService";
            const string METHODNAME = "GetAllUsersIDs";
			 var key = ClientsProfiler.CreateApiCall(APICALLNAME, METHODNAME);
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
            string url = Url == null ? ServiceClientFactory.BaseUrl + "AssetService" : Url;
            var service = new AssetServiceWCFClient(binding, new EndpointAddress(url));
			var totalTime = DateUtilities.Now();
			try
			{
				log.LogDebug((object)null, "[CLIENT] [" + METHODNAME + "] calling");
				ClientsProfiler.CallingApi(key);
				return service.GetAllUsersIDs(userContext, folderId);
			}
			catch (Exception ex)
			{
				log.LogError((object)null, ex, "[CLIENT] [" + METHODNAME + "] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [" + METHODNAME + "] [END] : " + Math.Round((DateUtilities.Now() - totalTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(key);
				CloseAssetServiceClient(service);
			}
		}
		/// <summary>
		/// Addresses the folder by a path string instead of an id and asks about one accountId, so
		/// it returns one FolderPermission value rather than an array.
		/// </summary>
		public virtual FolderPermission GetAccountPermissionByPath(AbstractUserContext userContext, string path, string accountId)
		{
			const string APICALLNAME = "Decisions.TaskTracking.Service.Asset.IAssetService";
            const string METHODNAME = "GetAccountPermissionByPath";
			 var key = ClientsProfiler.CreateApiCall(APICALLNAME, METHODNAME);
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
            string url = Url == null ? ServiceClientFactory.BaseUrl + "AssetService" : Url;
            var service = new AssetServiceWCFClient(binding, new EndpointAddress(url));
			var totalTime = DateUtilities.Now();
			try
			{
				log.LogDebug((object)null, "[CLIENT] [" + METHODNAME + "] calling");
				ClientsProfiler.CallingApi(key);
				// The FolderPermission result is returned as the service sends it, with no
				// fallback value substituted on failure; errors propagate through the catch.
				return service.GetAccountPermissionByPath(userContext, path, accountId);
			}
			catch (Exception ex)
			{
				log.LogError((object)null, ex, "[CLIENT] [" + METHODNAME + "] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [" + METHODNAME + "] [END] : " + Math.Round((DateUtilities.Now() - totalTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(key);
				CloseAssetServiceClient(service);
			}
		}
		/// <summary>
		/// Same inputs as GetAccountPermissionByPath but calls the service's effective-permission
		/// operation for path and accountId.
		/// </summary>
		public virtual FolderPermission GetAccountEffectivePermissionByPath(AbstractUserContext userContext, string path, string accountId)
		{
			const string APICALLNAME = "Decisions.TaskTracking.Service.Asset.IAssetService";
            const string METHODNAME = "GetAccountEffectivePermissionByPath";
			 var key = ClientsProfiler.CreateApiCall(APICALLNAME, METHODNAME);
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
            string url = Url == null ? ServiceClientFactory.BaseUrl + "AssetService" : Url;
            var service = new AssetServiceWCFClient(binding, new EndpointAddress(url));
			var totalTime = DateUtilities.Now();
			try
			{
				log.LogDebug((object)null, "[CLIENT] [" + METHODNAME + "] calling");
				ClientsProfiler.CallingApi(key);
				return service.GetAccountEffectivePermissionByPath(userContext, path, accountId);
			}
			catch (Exception ex)
			{
				log.LogError((object)null, ex, "[CLIENT] [" + METHODNAME + "] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [" + METHODNAME + "] [END] : " + Math.Round((DateUtilities.Now() - totalTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(key);
				CloseAssetServiceClient(service);
			}
		}
		/// <summary>
		/// Group form of GetAccountPermissionByPath: groupId names the group whose permission on
		/// path is read.
		/// </summary>
		public virtual FolderPermission GetGroupPermissionByPath(AbstractUserContext userContext, string path, string groupId)
		{
			const string APICALLNAME = "Decisions.TaskTracking.Service.Asset.IAssetService";
            const string METHODNAME = "GetGroupPermissionByPath";
			 var key = ClientsProfiler.CreateApiCall(APICALLNAME, METHODNAME);
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
            string url = Url == null ? ServiceClientFactory.BaseUrl + "AssetService" : Url;
            var service = new AssetServiceWCFClient(binding, new EndpointAddress(url));
			var totalTime = DateUtilities.Now();
			try
			{
				log.LogDebug((object)null, "[CLIENT] [" + METHODNAME + "] calling");
				ClientsProfiler.CallingApi(key);
				// path and groupId go to the service in that order, after userContext, matching
				// the remote signature.
				return service.GetGroupPermissionByPath(userContext, path, groupId);
			}
			catch (Exception ex)
			{
				log.LogError((object)null, ex, "[CLIENT] [" + METHODNAME + "] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [" + METHODNAME + "] [END] : " + Math.Round((DateUtilities.Now() - totalTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(key);
				CloseAssetServiceClient(service);
			}
		}
		/// <summary>
		/// Group form of GetAccountEffectivePermissionByPath, taking path and groupId and returning
		/// one FolderPermission.
		/// </summary>
		public virtual FolderPermission GetGroupEffectivePermissionByPath(AbstractUserContext userContext, string path, string groupId)
		{
			const string APICALLNAME = "Decisions.TaskTracking.Service.Asset.IAssetService";
            const string METHODNAME = "GetGroupEffectivePermissionByPath";
			 var key = ClientsProfiler.CreateApiCall(APICALLNAME, METHODNAME);
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
            string url = Url == null ? ServiceClientFactory.BaseUrl + "AssetService" : Url;
            var service = new AssetServiceWCFClient(binding, new EndpointAddress(url));
			var totalTime = DateUtilities.Now();
			try
			{
				log.LogDebug((object)null, "[CLIENT] [" + METHODNAME + "] calling");
				ClientsProfiler.CallingApi(key);
				return service.GetGroupEffectivePermissionByPath(userContext, path, groupId);
			}
			catch (Exception ex)
			{
				log.LogError((object)null, ex, "[CLIENT] [" + METHODNAME + "] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [" + METHODNAME + "] [END] : " + Math.Round((DateUtilities.Now() - totalTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(key);
				CloseAssetServiceClient(service);
			}
		}
		/// <summary>
		/// Path-based form of a users-with-access query: path replaces folderId, permission is
		/// forwarded as given, and an Account[] comes back.
		/// </summary>
		public virtual Account[] GetAllUsersWithAccessByPath(AbstractUserContext userContext, string path, FolderPermission permission)
		{
			const string APICALLNAME = "Decisions.TaskTracking.Service.Asset.IAssetService";
            const string METHODNAME = "GetAllUsersWithAccessByPath";
			 var key = ClientsProfiler.CreateApiCall(APICALLNAME, METHODNAME);
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
            string url = Url == null ? ServiceClientFactory.BaseUrl + "AssetService" : Url;
            var service = new AssetServiceWCFClient(binding, new EndpointAddress(url));
			var totalTime = DateUtilities.Now();
			try
			{
				log.LogDebug((object)null, "[CLIENT] [" + METHODNAME + "] calling");
				ClientsProfiler.CallingApi(key);
				// Calls the non-effective path operation; the effective variant is
				// GetAllEffectiveUsersWithAccessByPath.
				return service.GetAllUsersWithAccessByPath(userContext, path, permission);
			}
			catch (Exception ex)
			{
				log.LogError((object)null, ex, "[CLIENT] [" + METHODNAME + "] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [" + METHODNAME + "] [END] : " + Math.Round((DateUtilities.Now() - totalTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(key);
				CloseAssetServiceClient(service);
			}
		}
		/// <summary>
		/// Id-only form of GetAllUsersWithAccessByPath, with the same path and permission inputs.
		/// </summary>
		public virtual string[] GetAllUsersIDsWithAccessByPath(AbstractUserContext userContext, string path, FolderPermission permission)
		{
			const string APICALLNAME = "Decisions.TaskTracking.Service.Asset.IAssetService";
            const string METHODNAME = "GetAllUsersIDsWithAccessByPath";
			 var key = ClientsProfiler.CreateApiCall(APICALLNAME, METHODNAME);
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
            string url = Url == null ? ServiceClientFactory.BaseUrl + "AssetService" : Url;
            var service = new AssetServiceWCFClient(binding, new EndpointAddress(url));
			var totalTime = DateUtilities.Now();
			try
			{
				log.LogDebug((object)null, "[CLIENT] [" + METHODNAME + "] calling");
				ClientsProfiler.CallingApi(key);
				return service.GetAllUsersIDsWithAccessByPath(userContext, path, permission);
			}
			catch (Exception ex)
			{
				log.LogError((object)null, ex, "[CLIENT] [" + METHODNAME + "] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [" + METHODNAME + "] [END] : " + Math.Round((DateUtilities.Now() - totalTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(key);
				CloseAssetServiceClient(service);
			}
		}
		/// <summary>
		/// Path-based form of GetAllEffectiveUsersWithAccess: the folder is named by path, and
		/// accounts are returned.
		/// </summary>
		public virtual Account[] GetAllEffectiveUsersWithAccessByPath(AbstractUserContext userContext, string path, FolderPermission permission)
		{
			const string APICALLNAME = "Decisions.TaskTracking.Service.Asset.IAssetService";
            const string METHODNAME = "GetAllEffectiveUsersWithAccessByPath";
			 var key = ClientsProfiler.CreateApiCall(APICALLNAME, METHODNAME);
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
            string url = Url == null ? ServiceClientFactory.BaseUrl + "AssetService" : Url;
            var service = new AssetServiceWCFClient(binding, new EndpointAddress(url));
			var totalTime = DateUtilities.Now();
			try
			{
				log.LogDebug((object)null, "[CLIENT] [" + METHODNAME + "] calling");
				ClientsProfiler.CallingApi(key);
				return service.GetAllEffectiveUsersWithAccessByPath(userContext, path, permission);
			}
			catch (Exception ex)
			{
				log.LogError((object)null, ex, "[CLIENT] [" + METHODNAME + "] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [" + METHODNAME + "] [END] : " + Math.Round((DateUtilities.Now() - totalTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(key);
				CloseAssetServiceClient(service);
			}
		}
		/// <summary>
		/// Id-only form of GetAllEffectiveUsersWithAccessByPath, returning strings for the same
		/// path and permission.
		/// </summary>
		public virtual string[] GetAllEffectiveUsersIDsWithAccessByPath(AbstractUserContext userContext, string path, FolderPermission permission)
		{
			const string APICALLNAME = "Decisions.TaskTracking.Service.Asset.IAssetService";
            const string METHODNAME = "GetAllEffectiveUsersIDsWithAccessByPath";
			 var key = ClientsProfiler.CreateApiCall(APICALLNAME, METHODNAME);
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
            string url = Url == null ? ServiceClientFactory.BaseUrl + "AssetService" : Url;
            var service = new AssetServiceWCFClient(binding, new EndpointAddress(url));
			var totalTime = DateUtilities.Now();
			try
			{
				log.LogDebug((object)null, "[CLIENT] [" + METHODNAME + "] calling");
				ClientsProfiler.CallingApi(key);
				return service.GetAllEffectiveUsersIDsWithAccessByPath(userContext, path, permission);
			}
			catch (Exception ex)
			{
				log.LogError((object)null, ex, "[CLIENT] [" + METHODNAME + "] error calling");
				throw;
			}
			finally
			{
				// As in every wrapper, END is logged even after an error, so a METHODNAME with a
				// calling line but no END line points to a failure inside the logging and
				// profiling steps themselves.
				log.LogDebug((object)null, "[CLIENT] [" + METHODNAME + "] [END] : " + Math.Round((DateUtilities.Now() - totalTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(key);
				CloseAssetServiceClient(service);
			}
		}
		#endregion
	}
}
