/*
 * Exposes the remote asset service's folder-permission operations as ordinary blocking calls. Each
 * public method builds its own WCF proxy, runs one Begin/End operation pair to completion, and
 * returns the service's result or rethrows its exception. Endpoint settings come from this
 * instance's Binding and Url when they are set. Otherwise they come from ServiceClientFactory's
 * shared Binding, and from its BaseUrl with "AssetService" appended. Every method keeps the same
 * order: open a profiler entry, build the proxy, start a timer, log and mark the call as started,
 * invoke, then in finally log the elapsed seconds, call CloseProxy and close the profiler entry.
 */
using System;
using TorveNor;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using TorveNor.SL;
using TorveNor.Utilities;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Services.ContentManagement;
using TorveNor.ServiceLayer.Services.Email;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Folder;

namespace Decisions.TaskTracking.Service.Asset
{
	public partial class AssetServiceClient
	{

/// <summary>
/// Sends folderId and groupId with the caller's context to the service's RevokeGroupPermission
/// operation and returns nothing. A fault from the service is logged here and then reaches the
/// caller as the same exception.
/// </summary>
public virtual void RevokeGroupPermission (
TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,
System.String folderId,
System.String groupId
)
{
	// The id is created before the try so that the finally block can hand the same id to Done.
	// CallingApi inside the try marks when the request itself starts.
	string id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "RevokeGroupPermission");

	// A non-null Binding on this instance overrides the factory-wide binding for this call; only
	// null falls back to the factory.
	var binding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
	// The default address is BaseUrl with "AssetService" concatenated directly, with no separator
	// inserted, so BaseUrl has to carry any trailing separator the path needs.
	var url = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService" : this.Url;
	// A new proxy is built for every call, so no channel is reused between methods or calls; this
	// proxy is the one passed to CloseProxy in finally.
	IAssetService client = new AssetServiceWCFClient(binding, new EndpointAddress(url));

	// The timer starts only after the proxy exists, so the logged duration covers the logging,
	// profiler call and remote round trip but not endpoint setup.
	DateTime startTime = DateUtilities.Now();
	try
	{
		log.LogDebug(null, "[CLIENT] [RevokeGroupPermission] calling");
		TorveNor.ClientsProfiler.CallingApi(id);
		
// Begin gets null for both callback and state because no completion notification is wanted. The
// result handle goes straight to End, which blocks this thread until the operation finishes,
// turning the asynchronous contract into a synchronous call.
var asyncResult = client.BeginRevokeGroupPermission( userContext, folderId, groupId, null, null);
// A service fault or communication error surfaces from End, which is what sends control into the
// catch block.
client.EndRevokeGroupPermission(asyncResult);


		return;
	}
	catch (Exception ex)
	{
		// The bare throw rethrows the original exception object with its stack trace intact, so
		// callers see the real failure and the log gains one error entry per failed call.
		log.LogError(null, ex, "[CLIENT] [RevokeGroupPermission] error calling");
		throw;
	}
	finally
	{
		// Elapsed seconds are rounded to two decimals: 2.346 s logs as "2.35s". Math.Round's
		// default rounds an exact midpoint to even, so 0.125 s logs as "0.12s".
		log.LogDebug(null, "[CLIENT] [RevokeGroupPermission] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
		// Because this is in finally, the proxy is handed to CloseProxy after the result or
		// exception is in hand, on both success and failure.
		CloseProxy(client);
		// Closes the profiler entry opened by CreateApiCall, using the same id, whether the remote
		// call returned or threw.
		TorveNor.ClientsProfiler.Done(id);
	}
}

/// <summary>
/// Asks the service to set permissionType for accountId on folderId and returns nothing. The client
/// checks none of the arguments and passes null strings through to the service as they are.
/// </summary>
public virtual void SetAccountPermission (
TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,
System.String folderId,
System.String accountId,
TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType
)
{
	string id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "SetAccountPermission");

	var binding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
	var url = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService" : this.Url;
	IAssetService client = new AssetServiceWCFClient(binding, new EndpointAddress(url));

	DateTime startTime = DateUtilities.Now();
	try
	{
		log.LogDebug(null, "[CLIENT] [SetAccountPermission] calling");
		TorveNor.ClientsProfiler.CallingApi(id);
		
// Argument order here matches the proxy's BeginSetAccountPermission signature: context, folder,
// account, permission, then the callback and state slots.
var asyncResult = client.BeginSetAccountPermission( userContext, folderId, accountId, permissionType, null, null);
client.EndSetAccountPermission(asyncResult);


		return;
	}
	catch (Exception ex)
	{
		log.LogError(null, ex, "[CLIENT] [SetAccountPermission] error calling");
		throw;
	}
	finally
	{
		// Logged on both success and failure, so a failed call still leaves an END line with its
		// duration after the error entry.
		log.LogDebug(null, "[CLIENT] [SetAccountPermission] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
		CloseProxy(client);
		TorveNor.ClientsProfiler.Done(id);
	}
}

/// <summary>
/// Asks the service to set permissionType for groupId on folderId, with the same call sequence and
/// error handling as SetAccountPermission but a different service operation.
/// </summary>
public virtual void SetGroupPermission (
TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,
System.String folderId,
System.String groupId,
TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType
)
{
	string id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "SetGroupPermission");

	var binding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
	var url = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService" : this.Url;
	IAssetService client = new AssetServiceWCFClient(binding, new EndpointAddress(url));

	DateTime startTime = DateUtilities.Now();
	try
	{
		log.LogDebug(null, "[CLIENT] [SetGroupPermission] calling");
		TorveNor.ClientsProfiler.CallingApi(id);
		
// Only the operation and the identifier kind differ from SetAccountPermission; proxy setup,
// timing, logging and cleanup are identical.
var asyncResult = client.BeginSetGroupPermission( userContext, folderId, groupId, permissionType, null, null);
client.EndSetGroupPermission(asyncResult);


		return;
	}
	catch (Exception ex)
	{
		log.LogError(null, ex, "[CLIENT] [SetGroupPermission] error calling");
		throw;
	}
	finally
	{
		log.LogDebug(null, "[CLIENT] [SetGroupPermission] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
		CloseProxy(client);
		TorveNor.ClientsProfiler.Done(id);
	}
}

/// <summary>
/// Returns the FolderPermission value that the service reports for accountId on folderId. The value
/// comes straight from End with no client-side mapping or default.
/// </summary>
public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountPermission (
TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,
System.String folderId,
System.String accountId
)
{
	string id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetAccountPermission");

	var binding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
	var url = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService" : this.Url;
	IAssetService client = new AssetServiceWCFClient(binding, new EndpointAddress(url));

	DateTime startTime = DateUtilities.Now();
	try
	{
		log.LogDebug(null, "[CLIENT] [GetAccountPermission] calling");
		TorveNor.ClientsProfiler.CallingApi(id);
		
var asyncResult = client.BeginGetAccountPermission( userContext, folderId, accountId, null, null);
// The return sits inside try, so End's value is computed first, then the finally block logs,
// closes the proxy and calls Done, and only then does the value reach the caller.
return client.EndGetAccountPermission(asyncResult);


	}
	catch (Exception ex)
	{
		log.LogError(null, ex, "[CLIENT] [GetAccountPermission] error calling");
		throw;
	}
	finally
	{
		log.LogDebug(null, "[CLIENT] [GetAccountPermission] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
		CloseProxy(client);
		TorveNor.ClientsProfiler.Done(id);
	}
}

/// <summary>
/// Takes the same arguments as GetAccountPermission but calls the service's separate
/// GetAccountEffectivePermission operation. Whatever that operation computes is returned unchanged;
/// the client combines nothing itself.
/// </summary>
public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountEffectivePermission (
TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,
System.String folderId,
System.String accountId
)
{
	string id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetAccountEffectivePermission");

	var binding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
	var url = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService" : this.Url;
	IAssetService client = new AssetServiceWCFClient(binding, new EndpointAddress(url));

	DateTime startTime = DateUtilities.Now();
	try
	{
		log.LogDebug(null, "[CLIENT] [GetAccountEffectivePermission] calling");
		TorveNor.ClientsProfiler.CallingApi(id);
		
var asyncResult = client.BeginGetAccountEffectivePermission( userContext, folderId, accountId, null, null);
// A service fault here skips the return, goes through the catch and rethrow, and still runs the
// finally cleanup.
return client.EndGetAccountEffectivePermission(asyncResult);


	}
	catch (Exception ex)
	{
		log.LogError(null, ex, "[CLIENT] [GetAccountEffectivePermission] error calling");
		throw;
	}
	finally
	{
		log.LogDebug(null, "[CLIENT] [GetAccountEffectivePermission] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
		CloseProxy(client);
		TorveNor.ClientsProfiler.Done(id);
	}
}

/// <summary>
/// Returns the FolderPermission the service reports for groupId on folderId, the group counterpart
/// of GetAccountPermission.
/// </summary>
public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupPermission (
TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,
System.String folderId,
System.String groupId
)
{
	string id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetGroupPermission");

	var binding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
	var url = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService" : this.Url;
	IAssetService client = new AssetServiceWCFClient(binding, new EndpointAddress(url));

	DateTime startTime = DateUtilities.Now();
	try
	{
		log.LogDebug(null, "[CLIENT] [GetGroupPermission] calling");
		TorveNor.ClientsProfiler.CallingApi(id);
		
var asyncResult = client.BeginGetGroupPermission( userContext, folderId, groupId, null, null);
// The FolderPermission value returned by End is passed through without validation, so any value
// the service sends reaches the caller.
return client.EndGetGroupPermission(asyncResult);


	}
	catch (Exception ex)
	{
		log.LogError(null, ex, "[CLIENT] [GetGroupPermission] error calling");
		throw;
	}
	finally
	{
		log.LogDebug(null, "[CLIENT] [GetGroupPermission] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
		CloseProxy(client);
		TorveNor.ClientsProfiler.Done(id);
	}
}

/// <summary>
/// Calls the service's GetGroupEffectivePermission operation for groupId on folderId and returns
/// its FolderPermission unchanged.
/// </summary>
public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupEffectivePermission (
TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,
System.String folderId,
System.String groupId
)
{
	string id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetGroupEffectivePermission");

	var binding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
	var url = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService" : this.Url;
	IAssetService client = new AssetServiceWCFClient(binding, new EndpointAddress(url));

	DateTime startTime = DateUtilities.Now();
	try
	{
		log.LogDebug(null, "[CLIENT] [GetGroupEffectivePermission] calling");
		TorveNor.ClientsProfiler.CallingApi(id);
		
var asyncResult = client.BeginGetGroupEffectivePermission( userContext, folderId, groupId, null, null);
// Like the other getters, the value is produced before cleanup runs, so closing the proxy in
// finally cannot affect the returned permission.
return client.EndGetGroupEffectivePermission(asyncResult);


	}
	catch (Exception ex)
	{
		log.LogError(null, ex, "[CLIENT] [GetGroupEffectivePermission] error calling");
		throw;
	}
	finally
	{
		log.LogDebug(null, "[CLIENT] [GetGroupEffectivePermission] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
		CloseProxy(client);
		TorveNor.ClientsProfiler.Done(id);
	}
}

/// <summary>
/// Returns the Account array the service produces for folderId and the given permission. The client
/// applies no filtering, sorting or null check, so a null or empty array from the service reaches
/// the caller as it is.
/// </summary>
public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersWithAccess (
TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,
System.String folderId,
TorveNor.ServiceLayer.Services.Folder.FolderPermission permission
)
{
	string id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetAllUsersWithAccess");

	var binding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
	var url = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService" : this.Url;
	IAssetService client = new AssetServiceWCFClient(binding, new EndpointAddress(url));

	DateTime startTime = DateUtilities.Now();
	try
	{
		log.LogDebug(null, "[CLIENT] [GetAllUsersWithAccess] calling");
		TorveNor.ClientsProfiler.CallingApi(id);
		
// The permission argument goes third, after the context and folder id, ahead of the null callback
// and state.
var asyncResult = client.BeginGetAllUsersWithAccess( userContext, folderId, permission, null, null);
return client.EndGetAllUsersWithAccess(asyncResult);


	}
	catch (Exception ex)
	{
		log.LogError(null, ex, "[CLIENT] [GetAllUsersWithAccess] error calling");
		throw;
	}
	finally
	{
		log.LogDebug(null, "[CLIENT] [GetAllUsersWithAccess] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
		CloseProxy(client);
		TorveNor.ClientsProfiler.Done(id);
	}
}

/// <summary>
/// Same service query shape as GetAllUsersWithAccess, but the operation returns string ids instead
/// of Account objects.
/// </summary>
public virtual System.String[] GetAllUsersIDsWithAccess (
TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,
System.String folderId,
TorveNor.ServiceLayer.Services.Folder.FolderPermission permission
)
{
	string id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetAllUsersIDsWithAccess");

	var binding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
	var url = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService" : this.Url;
	IAssetService client = new AssetServiceWCFClient(binding, new EndpointAddress(url));

	DateTime startTime = DateUtilities.Now();
	try
	{
		log.LogDebug(null, "[CLIENT] [GetAllUsersIDsWithAccess] calling");
		TorveNor.ClientsProfiler.CallingApi(id);
		
var asyncResult = client.BeginGetAllUsersIDsWithAccess( userContext, folderId, permission, null, null);
// The id array comes straight from End with no deduplication or ordering applied on this side.
return client.EndGetAllUsersIDsWithAccess(asyncResult);


	}
	catch (Exception ex)
	{
		log.LogError(null, ex, "[CLIENT] [GetAllUsersIDsWithAccess] error calling");
		throw;
	}
	finally
	{
		log.LogDebug(null, "[CLIENT] [GetAllUsersIDsWithAccess] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
		CloseProxy(client);
		TorveNor.ClientsProfiler.Done(id);
	}
}

/// <summary>
/// Returns the Account array from the service's GetAllEffectiveUsersWithAccess operation for
/// folderId and permission; it is a separate operation from GetAllUsersWithAccess, though it takes
/// the same arguments.
/// </summary>
public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersWithAccess (
TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,
System.String folderId,
TorveNor.ServiceLayer.Services.Folder.FolderPermission permission
)
{
	string id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetAllEffectiveUsersWithAccess");

	var binding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
	var url = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService" : this.Url;
	IAssetService client = new AssetServiceWCFClient(binding, new EndpointAddress(url));

	DateTime startTime = DateUtilities.Now();
	try
	{
		log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersWithAccess] calling");
		TorveNor.ClientsProfiler.CallingApi(id);
		
var asyncResult = client.BeginGetAllEffectiveUsersWithAccess( userContext, folderId, permission, null, null);
// If the service call fails, no partial array is returned; the exception is logged and rethrown.
return client.EndGetAllEffectiveUsersWithAccess(asyncResult);


	}
	catch (Exception ex)
	{
		log.LogError(null, ex, "[CLIENT] [GetAllEffectiveUsersWithAccess] error calling");
		throw;
	}
	finally
	{
		log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersWithAccess] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
		CloseProxy(client);
		TorveNor.ClientsProfiler.Done(id);
	}
}

/// <summary>
/// Calls the service's GetAllEffectiveUsersIDsWithAccess operation and returns its string ids for
/// folderId and permission.
/// </summary>
public virtual System.String[] GetAllEffectiveUsersIDsWithAccess (
TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,
System.String folderId,
TorveNor.ServiceLayer.Services.Folder.FolderPermission permission
)
{
	string id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetAllEffectiveUsersIDsWithAccess");

	var binding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
	var url = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService" : this.Url;
	IAssetService client = new AssetServiceWCFClient(binding, new EndpointAddress(url));

	DateTime startTime = DateUtilities.Now();
	try
	{
		log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersIDsWithAccess] calling");
		TorveNor.ClientsProfiler.CallingApi(id);
		
var asyncResult = client.BeginGetAllEffectiveUsersIDsWithAccess( userContext, folderId, permission, null, null);
// Each call here builds and closes its own proxy, so looping over many folders pays proxy
// construction once per folder.
return client.EndGetAllEffectiveUsersIDsWithAccess(asyncResult);


	}
	catch (Exception ex)
	{
		log.LogError(null, ex, "[CLIENT] [GetAllEffectiveUsersIDsWithAccess] error calling");
		throw;
	}
	finally
	{
		log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersIDsWithAccess] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
		CloseProxy(client);
		TorveNor.ClientsProfiler.Done(id);
	}
}

/// <summary>
/// Takes only the context and folderId, with no permission argument, and returns the Account array
/// from the service's GetAllEffectiveUsers operation.
/// </summary>
public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsers (
TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,
System.String folderId
)
{
	string id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetAllEffectiveUsers");

	var binding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
	var url = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService" : this.Url;
	IAssetService client = new AssetServiceWCFClient(binding, new EndpointAddress(url));

	DateTime startTime = DateUtilities.Now();
	try
	{
		log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsers] calling");
		TorveNor.ClientsProfiler.CallingApi(id);
		
var asyncResult = client.BeginGetAllEffectiveUsers( userContext, folderId, null, null);
// Begin receives just two service arguments before the callback and state slots, matching this
// operation's shorter signature.
return client.EndGetAllEffectiveUsers(asyncResult);


	}
	catch (Exception ex)
	{
		log.LogError(null, ex, "[CLIENT] [GetAllEffectiveUsers] error calling");
		throw;
	}
	finally
	{
		log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsers] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
		CloseProxy(client);
		TorveNor.ClientsProfiler.Done(id);
	}
}

/// <summary>
/// The id-only counterpart of GetAllEffectiveUsers, returning the service's string array for
/// folderId.
/// </summary>
public virtual System.String[] GetAllEffectiveUsersIDs (
TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,
System.String folderId
)
{
	string id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetAllEffectiveUsersIDs");

	var binding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
	var url = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService" : this.Url;
	IAssetService client = new AssetServiceWCFClient(binding, new EndpointAddress(url));

	DateTime startTime = DateUtilities.Now();
	try
	{
		log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersIDs] calling");
		TorveNor.ClientsProfiler.CallingApi(id);
		
var asyncResult = client.BeginGetAllEffectiveUsersIDs( userContext, folderId, null, null);
// No conversion happens between End's string array and the caller, so the element order is
// whatever the service sends.
return client.EndGetAllEffectiveUsersIDs(asyncResult);


	}
	catch (Exception ex)
	{
		log.LogError(null, ex, "[CLIENT] [GetAllEffectiveUsersIDs] error calling");
		throw;
	}
	finally
	{
		log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersIDs] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
		CloseProxy(client);
		TorveNor.ClientsProfiler.Done(id);
	}
}

/// <summary>
/// Returns the Group array from the service's GetAllGroupsWithAccess operation for folderId and
/// permission, with no client-side filtering.
/// </summary>
public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsWithAccess (
TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,
System.String folderId,
TorveNor.ServiceLayer.Services.Folder.FolderPermission permission
)
{
	string id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetAllGroupsWithAccess");

	var binding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
	var url = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService" : this.Url;
	IAssetService client = new AssetServiceWCFClient(binding, new EndpointAddress(url));

	DateTime startTime = DateUtilities.Now();
	try
	{
		log.LogDebug(null, "[CLIENT] [GetAllGroupsWithAccess] calling");
		TorveNor.ClientsProfiler.CallingApi(id);
		
var asyncResult = client.BeginGetAllGroupsWithAccess( userContext, folderId, permission, null, null);
// As with the account queries, a null or empty array from the service is returned without
// substitution.
return client.EndGetAllGroupsWithAccess(asyncResult);


	}
	catch (Exception ex)
	{
		log.LogError(null, ex, "[CLIENT] [GetAllGroupsWithAccess] error calling");
		throw;
	}
	finally
	{
		log.LogDebug(null, "[CLIENT] [GetAllGroupsWithAccess] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
		CloseProxy(client);
		TorveNor.ClientsProfiler.Done(id);
	}
}

/// <summary>
/// Calls the service's GetAllGroupsIDsWithAccess operation and returns its string ids for folderId
/// and permission.
/// </summary>
public virtual System.String[] GetAllGroupsIDsWithAccess (
TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,
System.String folderId,
TorveNor.ServiceLayer.Services.Folder.FolderPermission permission
)
{
	string id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetAllGroupsIDsWithAccess");

	var binding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
	var url = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService" : this.Url;
	IAssetService client = new AssetServiceWCFClient(binding, new EndpointAddress(url));

	DateTime startTime = DateUtilities.Now();
	try
	{
		log.LogDebug(null, "[CLIENT] [GetAllGroupsIDsWithAccess] calling");
		TorveNor.ClientsProfiler.CallingApi(id);
		
var asyncResult = client.BeginGetAllGroupsIDsWithAccess( userContext, folderId, permission, null, null);
// The ids come straight from End; mapping them back to Group objects means calling
// GetAllGroupsWithAccess instead.
return client.EndGetAllGroupsIDsWithAccess(asyncResult);


	}
	catch (Exception ex)
	{
		log.LogError(null, ex, "[CLIENT] [GetAllGroupsIDsWithAccess] error calling");
		throw;
	}
	finally
	{
		log.LogDebug(null, "[CLIENT] [GetAllGroupsIDsWithAccess] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
		CloseProxy(client);
		TorveNor.ClientsProfiler.Done(id);
	}
}

/// <summary>
/// Takes only the context and folderId and returns the Group array from the service's GetAllGroups
/// operation.
/// </summary>
public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroups (
TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,
System.String folderId
)
{
	string id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetAllGroups");

	var binding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
	var url = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService" : this.Url;
	IAssetService client = new AssetServiceWCFClient(binding, new EndpointAddress(url));

	DateTime startTime = DateUtilities.Now();
	try
	{
		log.LogDebug(null, "[CLIENT] [GetAllGroups] calling");
		TorveNor.ClientsProfiler.CallingApi(id);
		
var asyncResult = client.BeginGetAllGroups( userContext, folderId, null, null);
// The return value is fixed before finally runs its logging, CloseProxy call and profiler Done.
return client.EndGetAllGroups(asyncResult);


	}
	catch (Exception ex)
	{
		log.LogError(null, ex, "[CLIENT] [GetAllGroups] error calling");
		throw;
	}
	finally
	{
		log.LogDebug(null, "[CLIENT] [GetAllGroups] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
		CloseProxy(client);
		TorveNor.ClientsProfiler.Done(id);
	}
}

/// <summary>
/// Returns the string ids from the service's GetAllGroupsIDs operation for folderId, using the same
/// proxy lifecycle as every other method here.
/// </summary>
public virtual System.String[] GetAllGroupsIDs (
TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,
System.String folderId
)
{
	string id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetAllGroupsIDs");

	var binding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
	var url = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService" : this.Url;
	IAssetService client = new AssetServiceWCFClient(binding, new EndpointAddress(url));

	DateTime startTime = DateUtilities.Now();
	try
	{
		log.LogDebug(null, "[CLIENT] [GetAllGroupsIDs] calling");
		TorveNor.ClientsProfiler.CallingApi(id);
		
var asyncResult = client.BeginGetAllGroupsIDs( userContext, folderId, null, null);
// End blocks until the service answers, so the END line logged in finally reports the full wait,
// including a slow or failing request.
return client.EndGetAllGroupsIDs(asyncResult);


	}
	catch (Exception ex)
	{
		log.LogError(null, ex, "[CLIENT] [GetAllGroupsIDs] error calling");
		throw;
	}
	finally
	{
		// The elapsed time is measured from the timer start after proxy construction, so it covers
		// the whole blocking Begin/End wait for this operation.
		log.LogDebug(null, "[CLIENT] [GetAllGroupsIDs] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
		CloseProxy(client);
		TorveNor.ClientsProfiler.Done(id);
	}
}
	}
}
