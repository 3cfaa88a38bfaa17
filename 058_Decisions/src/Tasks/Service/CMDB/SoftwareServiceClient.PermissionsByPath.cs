/*
 * Wraps the remote SoftwareService operations for folder permissions and user or group lookups as
 * blocking client calls. Every method follows one sequence: take this instance's Binding and Url
 * or fall back to the ServiceClientFactory defaults, build a fresh SoftwareServiceWCFClient, mark
 * the call in ClientsProfiler, run the matching Begin/End pair, then in finally log the elapsed
 * time, mark the profiler done and close the proxy. Errors are logged and rethrown unchanged, so
 * callers see the original exception. The methods share only the Binding, Url and log members of
 * the partial class and keep no state between calls.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Decisions.Tasks.Service.CMDB;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.SL;
using ServiceClientFactory = TorveNor.SL.ServiceClientFactory;
using TorveNor;

namespace Decisions.Tasks.Service.CMDB
{
	public partial class SoftwareServiceClient 
	{
		/// <summary>
		/// Returns the Account records the service reports for folderId. Arguments go to the
		/// service unchanged with no local checks, so a null userContext or folderId reaches the
		/// remote side as is. The method is virtual, so a subclass may replace this one call
		/// without touching the others.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
		{
			string apiCall = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetAllUsers");
			// A Binding set on this instance wins; the shared ServiceClientFactory.Binding is used
			// only when the instance value is null.
			System.ServiceModel.Channels.Binding binding = Binding ?? ServiceClientFactory.Binding;
			// The fallback is plain string concatenation with no separator added, so BaseUrl must
			// already end where the service name can follow directly.
			string url = Url ?? ServiceClientFactory.BaseUrl + "SoftwareService";
			// A new proxy is built on every call, never reused, and closed when the call ends.
			ISoftwareService client = new SoftwareServiceWCFClient(binding, new EndpointAddress(url));
			// Taken before the try so the finally block can time the whole call, including calls
			// that fail.
			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug((object)null, "[CLIENT] [GetAllUsers] calling");
				ClientsProfiler.CallingApi(apiCall);
				// No callback or state object is passed, and the End call on the next line blocks
				// until the reply arrives, so the method behaves synchronously despite the
				// Begin/End pair.
				IAsyncResult result = client.BeginGetAllUsers(userContext, folderId, null, null);
				return client.EndGetAllUsers(result);
			}
			catch (Exception ex)
			{
				log.LogError((object)null, ex, "[CLIENT] [GetAllUsers] error calling");
				// A bare throw keeps the original exception and its stack trace; the log entry
				// above is the only local handling.
				throw;
			}
			finally
			{
				// Elapsed seconds are rounded to two decimals, so 1.2345 s is logged as 1.23s. The
				// clock is read before CloseClient runs, so time spent closing the proxy is not
				// included.
				log.LogDebug((object)null, "[CLIENT] [GetAllUsers] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiCall);
				CloseClient(client);
			}
		}
		/// <summary>
		/// Runs the same remote flow as GetAllUsers for one folderId, but the operation returns
		/// identifier strings instead of Account objects.
		/// </summary>
		public virtual string[] GetAllUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
		{
			// The same apiCall value is passed to CallingApi and to Done in finally, which is how
			// the profiler pairs the start and end of this call.
			string apiCall = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetAllUsersIDs");
			System.ServiceModel.Channels.Binding binding = Binding ?? ServiceClientFactory.Binding;
			string url = Url ?? ServiceClientFactory.BaseUrl + "SoftwareService";
			// Construction sits outside the try, so if building the EndpointAddress or the proxy
			// throws, this method logs nothing, the profiler is never marked and there is no proxy
			// to close.
			ISoftwareService client = new SoftwareServiceWCFClient(binding, new EndpointAddress(url));
			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug((object)null, "[CLIENT] [GetAllUsersIDs] calling");
				ClientsProfiler.CallingApi(apiCall);
				IAsyncResult result = client.BeginGetAllUsersIDs(userContext, folderId, null, null);
				// The array from End is returned as is; a null reply is not replaced with an empty
				// array.
				return client.EndGetAllUsersIDs(result);
			}
			catch (Exception ex)
			{
				log.LogError((object)null, ex, "[CLIENT] [GetAllUsersIDs] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [GetAllUsersIDs] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiCall);
				CloseClient(client);
			}
		}
		/// <summary>
		/// Asks the service for the FolderPermission recorded for one account on the folder named
		/// by path. path and accountId are forwarded as given, and any path format rules are
		/// enforced remotely.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId)
		{
			string apiCall = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetAccountPermissionByPath");
			System.ServiceModel.Channels.Binding binding = Binding ?? ServiceClientFactory.Binding;
			string url = Url ?? ServiceClientFactory.BaseUrl + "SoftwareService";
			ISoftwareService client = new SoftwareServiceWCFClient(binding, new EndpointAddress(url));
			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug((object)null, "[CLIENT] [GetAccountPermissionByPath] calling");
				ClientsProfiler.CallingApi(apiCall);
				// A failure can surface from either the Begin or the End call; both sit inside the
				// try, so either way it is logged and rethrown.
				IAsyncResult result = client.BeginGetAccountPermissionByPath(userContext, path, accountId, null, null);
				return client.EndGetAccountPermissionByPath(result);
			}
			catch (Exception ex)
			{
				log.LogError((object)null, ex, "[CLIENT] [GetAccountPermissionByPath] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [GetAccountPermissionByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiCall);
				CloseClient(client);
			}
		}
		/// <summary>
		/// Same shape as GetAccountPermissionByPath but calls the separate effective-permission
		/// operation; the server decides what value comes back, and nothing is combined or cached
		/// here.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId)
		{
			string apiCall = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetAccountEffectivePermissionByPath");
			System.ServiceModel.Channels.Binding binding = Binding ?? ServiceClientFactory.Binding;
			string url = Url ?? ServiceClientFactory.BaseUrl + "SoftwareService";
			ISoftwareService client = new SoftwareServiceWCFClient(binding, new EndpointAddress(url));
			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug((object)null, "[CLIENT] [GetAccountEffectivePermissionByPath] calling");
				ClientsProfiler.CallingApi(apiCall);
				IAsyncResult result = client.BeginGetAccountEffectivePermissionByPath(userContext, path, accountId, null, null);
				return client.EndGetAccountEffectivePermissionByPath(result);
			}
			catch (Exception ex)
			{
				// The operation name in brackets tells apart log entries from these otherwise
				// identical methods.
				log.LogError((object)null, ex, "[CLIENT] [GetAccountEffectivePermissionByPath] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [GetAccountEffectivePermissionByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiCall);
				CloseClient(client);
			}
		}
		/// <summary>
		/// Group counterpart of GetAccountPermissionByPath: groupId takes the place of accountId,
		/// and the call flow is unchanged.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId)
		{
			string apiCall = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetGroupPermissionByPath");
			System.ServiceModel.Channels.Binding binding = Binding ?? ServiceClientFactory.Binding;
			string url = Url ?? ServiceClientFactory.BaseUrl + "SoftwareService";
			ISoftwareService client = new SoftwareServiceWCFClient(binding, new EndpointAddress(url));
			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug((object)null, "[CLIENT] [GetGroupPermissionByPath] calling");
				ClientsProfiler.CallingApi(apiCall);
				IAsyncResult result = client.BeginGetGroupPermissionByPath(userContext, path, groupId, null, null);
				return client.EndGetGroupPermissionByPath(result);
			}
			catch (Exception ex)
			{
				log.LogError((object)null, ex, "[CLIENT] [GetGroupPermissionByPath] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [GetGroupPermissionByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiCall);
				// Runs on success and on failure. When the try returned, its result is already
				// computed before finally runs, so closing the proxy here does not change what the
				// caller receives.
				CloseClient(client);
			}
		}
		/// <summary>
		/// Group counterpart of GetAccountEffectivePermissionByPath, sending groupId to the
		/// effective-permission operation for groups.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId)
		{
			string apiCall = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetGroupEffectivePermissionByPath");
			System.ServiceModel.Channels.Binding binding = Binding ?? ServiceClientFactory.Binding;
			string url = Url ?? ServiceClientFactory.BaseUrl + "SoftwareService";
			ISoftwareService client = new SoftwareServiceWCFClient(binding, new EndpointAddress(url));
			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug((object)null, "[CLIENT] [GetGroupEffectivePermissionByPath] calling");
				ClientsProfiler.CallingApi(apiCall);
				// Both arguments after groupId are null: no completion callback and no state
				// object, since the result is collected synchronously by the End call.
				IAsyncResult result = client.BeginGetGroupEffectivePermissionByPath(userContext, path, groupId, null, null);
				return client.EndGetGroupEffectivePermissionByPath(result);
			}
			catch (Exception ex)
			{
				log.LogError((object)null, ex, "[CLIENT] [GetGroupEffectivePermissionByPath] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [GetGroupEffectivePermissionByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiCall);
				CloseClient(client);
			}
		}
		/// <summary>
		/// Forwards a FolderPermission with the path and returns Account records. How the
		/// permission value narrows the result is decided by the service; this method only passes
		/// it along.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
		{
			string apiCall = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetAllUsersWithAccessByPath");
			System.ServiceModel.Channels.Binding binding = Binding ?? ServiceClientFactory.Binding;
			string url = Url ?? ServiceClientFactory.BaseUrl + "SoftwareService";
			ISoftwareService client = new SoftwareServiceWCFClient(binding, new EndpointAddress(url));
			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug((object)null, "[CLIENT] [GetAllUsersWithAccessByPath] calling");
				ClientsProfiler.CallingApi(apiCall);
				// permission is a value of the service-layer FolderPermission type and is sent
				// unchanged, with no local validation of its range.
				IAsyncResult result = client.BeginGetAllUsersWithAccessByPath(userContext, path, permission, null, null);
				return client.EndGetAllUsersWithAccessByPath(result);
			}
			catch (Exception ex)
			{
				log.LogError((object)null, ex, "[CLIENT] [GetAllUsersWithAccessByPath] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [GetAllUsersWithAccessByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiCall);
				CloseClient(client);
			}
		}
		/// <summary>
		/// ID-only counterpart of GetAllUsersWithAccessByPath: same path and permission arguments,
		/// but the reply is a string array of identifiers rather than Account objects.
		/// </summary>
		public virtual string[] GetAllUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
		{
			string apiCall = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetAllUsersIDsWithAccessByPath");
			System.ServiceModel.Channels.Binding binding = Binding ?? ServiceClientFactory.Binding;
			string url = Url ?? ServiceClientFactory.BaseUrl + "SoftwareService";
			ISoftwareService client = new SoftwareServiceWCFClient(binding, new EndpointAddress(url));
			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug((object)null, "[CLIENT] [GetAllUsersIDsWithAccessByPath] calling");
				ClientsProfiler.CallingApi(apiCall);
				IAsyncResult result = client.BeginGetAllUsersIDsWithAccessByPath(userContext, path, permission, null, null);
				// As elsewhere, a null or empty array from the service passes straight through to
				// the caller.
				return client.EndGetAllUsersIDsWithAccessByPath(result);
			}
			catch (Exception ex)
			{
				log.LogError((object)null, ex, "[CLIENT] [GetAllUsersIDsWithAccessByPath] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [GetAllUsersIDsWithAccessByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiCall);
				CloseClient(client);
			}
		}
		/// <summary>
		/// Calls the effective-users operation with a path and a FolderPermission and returns
		/// Account records. It differs from GetAllUsersWithAccessByPath only in the remote
		/// operation invoked.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
		{
			string apiCall = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetAllEffectiveUsersWithAccessByPath");
			System.ServiceModel.Channels.Binding binding = Binding ?? ServiceClientFactory.Binding;
			string url = Url ?? ServiceClientFactory.BaseUrl + "SoftwareService";
			ISoftwareService client = new SoftwareServiceWCFClient(binding, new EndpointAddress(url));
			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug((object)null, "[CLIENT] [GetAllEffectiveUsersWithAccessByPath] calling");
				ClientsProfiler.CallingApi(apiCall);
				// Remote errors raised here reach the catch below, are logged once with this
				// operation's name, and then propagate to the caller.
				IAsyncResult result = client.BeginGetAllEffectiveUsersWithAccessByPath(userContext, path, permission, null, null);
				return client.EndGetAllEffectiveUsersWithAccessByPath(result);
			}
			catch (Exception ex)
			{
				log.LogError((object)null, ex, "[CLIENT] [GetAllEffectiveUsersWithAccessByPath] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [GetAllEffectiveUsersWithAccessByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiCall);
				CloseClient(client);
			}
		}
		/// <summary>
		/// ID-only counterpart of GetAllEffectiveUsersWithAccessByPath, returning identifier
		/// strings for the same path and permission.
		/// </summary>
		public virtual string[] GetAllEffectiveUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
		{
			string apiCall = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetAllEffectiveUsersIDsWithAccessByPath");
			System.ServiceModel.Channels.Binding binding = Binding ?? ServiceClientFactory.Binding;
			string url = Url ?? ServiceClientFactory.BaseUrl + "SoftwareService";
			ISoftwareService client = new SoftwareServiceWCFClient(binding, new EndpointAddress(url));
			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug((object)null, "[CLIENT] [GetAllEffectiveUsersIDsWithAccessByPath] calling");
				ClientsProfiler.CallingApi(apiCall);
				IAsyncResult result = client.BeginGetAllEffectiveUsersIDsWithAccessByPath(userContext, path, permission, null, null);
				return client.EndGetAllEffectiveUsersIDsWithAccessByPath(result);
			}
			catch (Exception ex)
			{
				log.LogError((object)null, ex, "[CLIENT] [GetAllEffectiveUsersIDsWithAccessByPath] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [GetAllEffectiveUsersIDsWithAccessByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiCall);
				// The proxy is closed last, after the timing log and the profiler mark, so those
				// two steps still run even if closing fails.
				CloseClient(client);
			}
		}
		/// <summary>
		/// Takes only a path, with no FolderPermission argument, and returns the Account records
		/// the effective-users operation reports for that folder.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path)
		{
			string apiCall = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetAllEffectiveUsersByPath");
			System.ServiceModel.Channels.Binding binding = Binding ?? ServiceClientFactory.Binding;
			string url = Url ?? ServiceClientFactory.BaseUrl + "SoftwareService";
			ISoftwareService client = new SoftwareServiceWCFClient(binding, new EndpointAddress(url));
			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug((object)null, "[CLIENT] [GetAllEffectiveUsersByPath] calling");
				ClientsProfiler.CallingApi(apiCall);
				// With no permission to send, the Begin call carries just the user context and
				// path before the null callback and state.
				IAsyncResult result = client.BeginGetAllEffectiveUsersByPath(userContext, path, null, null);
				return client.EndGetAllEffectiveUsersByPath(result);
			}
			catch (Exception ex)
			{
				log.LogError((object)null, ex, "[CLIENT] [GetAllEffectiveUsersByPath] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [GetAllEffectiveUsersByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiCall);
				CloseClient(client);
			}
		}
		/// <summary>
		/// ID-only counterpart of GetAllEffectiveUsersByPath: one path in, identifier strings out.
		/// </summary>
		public virtual string[] GetAllEffectiveUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path)
		{
			string apiCall = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetAllEffectiveUsersIDsByPath");
			System.ServiceModel.Channels.Binding binding = Binding ?? ServiceClientFactory.Binding;
			string url = Url ?? ServiceClientFactory.BaseUrl + "SoftwareService";
			ISoftwareService client = new SoftwareServiceWCFClient(binding, new EndpointAddress(url));
			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug((object)null, "[CLIENT] [GetAllEffectiveUsersIDsByPath] calling");
				ClientsProfiler.CallingApi(apiCall);
				IAsyncResult result = client.BeginGetAllEffectiveUsersIDsByPath(userContext, path, null, null);
				return client.EndGetAllEffectiveUsersIDsByPath(result);
			}
			catch (Exception ex)
			{
				log.LogError((object)null, ex, "[CLIENT] [GetAllEffectiveUsersIDsByPath] error calling");
				throw;
			}
			finally
			{
				// Each call gets its own debug entry with its own duration, because the proxy and
				// the start time are local to this invocation.
				log.LogDebug((object)null, "[CLIENT] [GetAllEffectiveUsersIDsByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiCall);
				CloseClient(client);
			}
		}
		/// <summary>
		/// Returns Group records rather than Account records for a path and FolderPermission; apart
		/// from the operation and the result type, the flow matches the user lookups above.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
		{
			string apiCall = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetAllGroupsWithAccessByPath");
			System.ServiceModel.Channels.Binding binding = Binding ?? ServiceClientFactory.Binding;
			string url = Url ?? ServiceClientFactory.BaseUrl + "SoftwareService";
			ISoftwareService client = new SoftwareServiceWCFClient(binding, new EndpointAddress(url));
			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug((object)null, "[CLIENT] [GetAllGroupsWithAccessByPath] calling");
				ClientsProfiler.CallingApi(apiCall);
				// The permission goes to the service as given, so the same value passed to
				// GetAllUsersWithAccessByPath and to this method produces two separate remote
				// requests.
				IAsyncResult result = client.BeginGetAllGroupsWithAccessByPath(userContext, path, permission, null, null);
				return client.EndGetAllGroupsWithAccessByPath(result);
			}
			catch (Exception ex)
			{
				log.LogError((object)null, ex, "[CLIENT] [GetAllGroupsWithAccessByPath] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [GetAllGroupsWithAccessByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiCall);
				CloseClient(client);
			}
		}
		/// <summary>
		/// ID-only counterpart of GetAllGroupsWithAccessByPath, returning group identifiers as
		/// strings.
		/// </summary>
		public virtual string[] GetAllGroupsIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
		{
			string apiCall = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetAllGroupsIDsWithAccessByPath");
			System.ServiceModel.Channels.Binding binding = Binding ?? ServiceClientFactory.Binding;
			string url = Url ?? ServiceClientFactory.BaseUrl + "SoftwareService";
			ISoftwareService client = new SoftwareServiceWCFClient(binding, new EndpointAddress(url));
			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug((object)null, "[CLIENT] [GetAllGroupsIDsWithAccessByPath] calling");
				ClientsProfiler.CallingApi(apiCall);
				IAsyncResult result = client.BeginGetAllGroupsIDsWithAccessByPath(userContext, path, permission, null, null);
				// No conversion or filtering is applied to the returned identifiers; order and
				// duplicates are whatever the service sends.
				return client.EndGetAllGroupsIDsWithAccessByPath(result);
			}
			catch (Exception ex)
			{
				log.LogError((object)null, ex, "[CLIENT] [GetAllGroupsIDsWithAccessByPath] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [GetAllGroupsIDsWithAccessByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiCall);
				CloseClient(client);
			}
		}
		/// <summary>
		/// Takes only a path and returns the Group records the service lists for that folder, with
		/// no permission argument.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path)
		{
			string apiCall = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetAllGroupsByPath");
			System.ServiceModel.Channels.Binding binding = Binding ?? ServiceClientFactory.Binding;
			string url = Url ?? ServiceClientFactory.BaseUrl + "SoftwareService";
			ISoftwareService client = new SoftwareServiceWCFClient(binding, new EndpointAddress(url));
			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug((object)null, "[CLIENT] [GetAllGroupsByPath] calling");
				ClientsProfiler.CallingApi(apiCall);
				// The Begin call carries the user context and path; the null arguments mean no
				// callback and no state object.
				IAsyncResult result = client.BeginGetAllGroupsByPath(userContext, path, null, null);
				return client.EndGetAllGroupsByPath(result);
			}
			catch (Exception ex)
			{
				log.LogError((object)null, ex, "[CLIENT] [GetAllGroupsByPath] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [GetAllGroupsByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiCall);
				CloseClient(client);
			}
		}
		/// <summary>
		/// ID-only counterpart of GetAllGroupsByPath, and the last of the wrappers; it follows the
		/// same bind, call, log and close sequence.
		/// </summary>
		public virtual string[] GetAllGroupsIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path)
		{
			string apiCall = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetAllGroupsIDsByPath");
			System.ServiceModel.Channels.Binding binding = Binding ?? ServiceClientFactory.Binding;
			string url = Url ?? ServiceClientFactory.BaseUrl + "SoftwareService";
			ISoftwareService client = new SoftwareServiceWCFClient(binding, new EndpointAddress(url));
			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug((object)null, "[CLIENT] [GetAllGroupsIDsByPath] calling");
				ClientsProfiler.CallingApi(apiCall);
				IAsyncResult result = client.BeginGetAllGroupsIDsByPath(userContext, path, null, null);
				// Whatever the End call yields is returned directly, including null.
				return client.EndGetAllGroupsIDsByPath(result);
			}
			catch (Exception ex)
			{
				log.LogError((object)null, ex, "[CLIENT] [GetAllGroupsIDsByPath] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [GetAllGroupsIDsByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiCall);
				// Closing here ends this proxy's use; the next call to any method in this class
				// builds a new one from the current Binding and Url.
				CloseClient(client);
			}
		}
	}
}
