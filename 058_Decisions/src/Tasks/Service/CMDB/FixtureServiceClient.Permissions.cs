/*
 * Client-side wrappers that forward folder permission reads, updates and access listings to the
 * remote fixture service. Each public method follows the same sequence. It resolves a binding and
 * an endpoint address, preferring the instance Binding and Url over the shared
 * ServiceClientFactory defaults. It then builds a fresh WCF proxy and runs that operation's
 * Begin/End pair as a blocking call. Around the call it registers a profiler hook, logs start,
 * failure and elapsed seconds, and rethrows any exception unchanged. The finally block closes the
 * proxy whether the call succeeds or fails, so no channel is kept between calls.
 */
namespace Decisions.Tasks.Service.CMDB
{
using System;
    using System.ServiceModel;
    
    
    public partial class FixtureServiceClient
    {
/// <summary>
/// [URL: /Services/CMDB/Fixtures/RevokeGroupPermission] Revoke group permission for this entity (for UI)
/// </summary>
/// <returns>void</returns>
/// <param name="userContext">In parameter</param>
/// <param name="folderId">In parameter</param>
/// <param name="groupId">In parameter</param>
public virtual void RevokeGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId)
{
// Creates the profiler hook keyed by service interface and operation name. This same string must
// later reach CallingApi and Done, so all three calls pair up on one value.
string apiHook = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "RevokeGroupPermission");
System.ServiceModel.Channels.Binding binding;
// An instance-level Binding, when set, wins over the shared factory binding. The check runs on
// every call, so reassigning Binding changes only the calls made after it.
if (Binding != null)
{
binding = Binding;
}
else
{
binding = TorveNor.SL.ServiceClientFactory.Binding;
}
string fullUri;
// Only null falls back to the factory base URL. Any non-null Url, even an empty string, is passed
// to EndpointAddress as it stands.
if (Url != null)
{
fullUri = Url;
}
else
{
// The two strings are joined with no separator. A base ending in "/Services/" therefore yields
// ".../Services/FixtureService", while a base without the trailing slash would run the two
// together.
fullUri = TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
}
// A new proxy is built for each invocation and is not shared between calls or threads. Anything
// thrown while building it happens before the try, so it skips the error log, the END log, Done
// and CloseClient.
Decisions.Tasks.Service.CMDB.IFixtureService cl = new Decisions.Tasks.Service.CMDB.FixtureServiceWCFClient(binding, new EndpointAddress(fullUri));
// For DLG insight
DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
// The try covers only the remote call. The catch and finally blocks below give every outcome the
// same logging and cleanup.
try
{
log.LogDebug(null, "[CLIENT] [RevokeGroupPermission] calling");
TorveNor.ClientsProfiler.CallingApi(apiHook);
// Passing null callback and state, then calling End at once, turns the asynchronous Begin/End pair
// into a blocking call. End waits for completion and raises any fault from the service on this
// thread.
System.IAsyncResult result = cl.BeginRevokeGroupPermission(userContext, folderId, groupId, null, null);
// The operation has no result, but End is still required: it is what waits for the server and
// surfaces its failure.
cl.EndRevokeGroupPermission(result);
}
catch (Exception e)
{
// The exception is logged with its details, and the bare throw rethrows it with the original stack
// trace. Callers receive the same exception object the proxy raised.
log.LogError(null, e, "[CLIENT] [RevokeGroupPermission] error calling");
throw;
}
finally
{
// Elapsed time is measured from startTime and rounded to two decimals, e.g. 1.2349 s logs as
// "1.23s". Because this sits in finally, it runs after both success and failure.
log.LogDebug(null, "[CLIENT] [RevokeGroupPermission] [END] : " + System.Math.Round(TorveNor.Utilities.DateUtilities.Now().Subtract(startTime).TotalSeconds, 2) + "s");
// For DLG insight
TorveNor.ClientsProfiler.Done(apiHook);
// Runs last, after the timing log and Done, so the proxy is closed even when End threw.
CloseClient(cl);
}

}

/// <summary>
/// [URL: /Services/CMDB/Fixtures/SetAccountPermission] Set account permission for this entity (for UI)
/// </summary>
/// <returns>void</returns>
/// <param name="userContext">In parameter</param>
/// <param name="folderId">In parameter</param>
/// <param name="permissionType">In parameter</param>
/// <param name="accountId">In parameter</param>
public virtual void SetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType)
{
// Each wrapper uses its own operation name here so that the profiler and the "[CLIENT] [...]" log
// labels can tell the calls apart.
string apiHook = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "SetAccountPermission");
System.ServiceModel.Channels.Binding binding;
if (Binding != null)
{
binding = Binding;
}
else
{
// Uses the factory default when no per-instance binding has been assigned, the same rule as every
// other wrapper in this class.
binding = TorveNor.SL.ServiceClientFactory.Binding;
}
string fullUri;
if (Url != null)
{
fullUri = Url;
}
else
{
fullUri = TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
}
// As in the other wrappers, the proxy is created per call and is disposed of only through
// CloseClient in the finally block.
Decisions.Tasks.Service.CMDB.IFixtureService cl = new Decisions.Tasks.Service.CMDB.FixtureServiceWCFClient(binding, new EndpointAddress(fullUri));
// For DLG insight
DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
try
{
log.LogDebug(null, "[CLIENT] [SetAccountPermission] calling");
TorveNor.ClientsProfiler.CallingApi(apiHook);
// folderId, accountId and permissionType are forwarded unchanged. Nothing here checks them for
// null or range, so whatever the caller passes is what the service receives.
System.IAsyncResult result = cl.BeginSetAccountPermission(userContext, folderId, accountId, permissionType, null, null);
// No value comes back; a successful return from End is the only sign that the permission was
// applied.
cl.EndSetAccountPermission(result);
}
catch (Exception e)
{
log.LogError(null, e, "[CLIENT] [SetAccountPermission] error calling");
throw;
}
finally
{
log.LogDebug(null, "[CLIENT] [SetAccountPermission] [END] : " + System.Math.Round(TorveNor.Utilities.DateUtilities.Now().Subtract(startTime).TotalSeconds, 2) + "s");
// For DLG insight
TorveNor.ClientsProfiler.Done(apiHook);
// Closing happens after Done, so the profiler hook is always finished before the proxy is
// released.
CloseClient(cl);
}

}

/// <summary>
/// [URL: /Services/CMDB/Fixtures/SetGroupPermission] Set group permission for this entity (for UI)
/// </summary>
/// <returns>void</returns>
/// <param name="userContext">In parameter</param>
/// <param name="folderId">In parameter</param>
/// <param name="groupId">In parameter</param>
/// <param name="permissionType">In parameter</param>
public virtual void SetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType)
{
// The profiler key for the group variant of the set operation; it is distinct from the account
// variant above.
string apiHook = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "SetGroupPermission");
System.ServiceModel.Channels.Binding binding;
if (Binding != null)
{
binding = Binding;
}
else
{
binding = TorveNor.SL.ServiceClientFactory.Binding;
}
string fullUri;
if (Url != null)
{
fullUri = Url;
}
else
{
fullUri = TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
}
// The endpoint is rebuilt from Url or the factory base on every call, so a change to either takes
// effect on the next invocation.
Decisions.Tasks.Service.CMDB.IFixtureService cl = new Decisions.Tasks.Service.CMDB.FixtureServiceWCFClient(binding, new EndpointAddress(fullUri));
// For DLG insight
DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
try
{
log.LogDebug(null, "[CLIENT] [SetGroupPermission] calling");
TorveNor.ClientsProfiler.CallingApi(apiHook);
// Same shape as SetAccountPermission, but it carries groupId in place of accountId. The permission
// value is sent as given.
System.IAsyncResult result = cl.BeginSetGroupPermission(userContext, folderId, groupId, permissionType, null, null);
cl.EndSetGroupPermission(result);
}
catch (Exception e)
{
log.LogError(null, e, "[CLIENT] [SetGroupPermission] error calling");
// Rethrowing here keeps failures visible to the caller. The finally block still logs timing and
// closes the proxy before the exception leaves the method.
throw;
}
finally
{
log.LogDebug(null, "[CLIENT] [SetGroupPermission] [END] : " + System.Math.Round(TorveNor.Utilities.DateUtilities.Now().Subtract(startTime).TotalSeconds, 2) + "s");
// For DLG insight
TorveNor.ClientsProfiler.Done(apiHook);
CloseClient(cl);
}

}

/// <summary>
/// [URL: /Services/CMDB/Fixtures/GetAccountPermission] Get account level permission for this entity (for UI)
/// </summary>
/// <returns name="GetAccountPermission">FolderPermission</returns>
/// <param name="userContext">In parameter</param>
/// <param name="folderId">In parameter</param>
/// <param name="accountId">In parameter</param>
public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId)
{
// The first of the getters. From here on, End's return value is passed straight back to the
// caller.
string apiHook = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "GetAccountPermission");
System.ServiceModel.Channels.Binding binding;
if (Binding != null)
{
binding = Binding;
}
else
{
binding = TorveNor.SL.ServiceClientFactory.Binding;
}
string fullUri;
if (Url != null)
{
fullUri = Url;
}
else
{
fullUri = TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
}
// A fresh client is needed because the finally block closes this one; reusing a closed proxy on a
// later call is not possible.
Decisions.Tasks.Service.CMDB.IFixtureService cl = new Decisions.Tasks.Service.CMDB.FixtureServiceWCFClient(binding, new EndpointAddress(fullUri));
// For DLG insight
DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
try
{
log.LogDebug(null, "[CLIENT] [GetAccountPermission] calling");
TorveNor.ClientsProfiler.CallingApi(apiHook);
System.IAsyncResult result = cl.BeginGetAccountPermission(userContext, folderId, accountId, null, null);
// The return sits inside try, so finally runs after End has produced the FolderPermission but
// before the caller receives it. The logged duration therefore covers the whole round trip. If End
// throws, nothing is returned and the catch rethrows.
return cl.EndGetAccountPermission(result);
}
catch (Exception e)
{
log.LogError(null, e, "[CLIENT] [GetAccountPermission] error calling");
throw;
}
finally
{
log.LogDebug(null, "[CLIENT] [GetAccountPermission] [END] : " + System.Math.Round(TorveNor.Utilities.DateUtilities.Now().Subtract(startTime).TotalSeconds, 2) + "s");
// For DLG insight
TorveNor.ClientsProfiler.Done(apiHook);
// Cleanup is identical for getters and setters; returning a value does not bypass this line.
CloseClient(cl);
}

}

/// <summary>
/// [URL: /Services/CMDB/Fixtures/GetAccountEffectivePermission] Get account level effective permission for this entity (for UI)
/// </summary>
/// <returns name="GetAccountEffectivePermission">FolderPermission</returns>
/// <param name="userContext">In parameter</param>
/// <param name="folderId">In parameter</param>
/// <param name="accountId">In parameter</param>
public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId)
{
// The effective-permission variant has its own profiler key, so its timings are reported apart
// from GetAccountPermission.
string apiHook = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "GetAccountEffectivePermission");
System.ServiceModel.Channels.Binding binding;
if (Binding != null)
{
binding = Binding;
}
else
{
binding = TorveNor.SL.ServiceClientFactory.Binding;
}
string fullUri;
if (Url != null)
{
fullUri = Url;
}
else
{
fullUri = TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
}
Decisions.Tasks.Service.CMDB.IFixtureService cl = new Decisions.Tasks.Service.CMDB.FixtureServiceWCFClient(binding, new EndpointAddress(fullUri));
// For DLG insight
DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
try
{
log.LogDebug(null, "[CLIENT] [GetAccountEffectivePermission] calling");
TorveNor.ClientsProfiler.CallingApi(apiHook);
// Sends the same arguments as GetAccountPermission to a different service operation. Any
// inheritance or combining of permissions is done by the service, not in this client.
System.IAsyncResult result = cl.BeginGetAccountEffectivePermission(userContext, folderId, accountId, null, null);
// The FolderPermission value is returned exactly as the proxy deserialized it.
return cl.EndGetAccountEffectivePermission(result);
}
catch (Exception e)
{
log.LogError(null, e, "[CLIENT] [GetAccountEffectivePermission] error calling");
throw;
}
finally
{
log.LogDebug(null, "[CLIENT] [GetAccountEffectivePermission] [END] : " + System.Math.Round(TorveNor.Utilities.DateUtilities.Now().Subtract(startTime).TotalSeconds, 2) + "s");
// For DLG insight
TorveNor.ClientsProfiler.Done(apiHook);
// Closed whether or not the service produced a value.
CloseClient(cl);
}

}

/// <summary>
/// [URL: /Services/CMDB/Fixtures/GetGroupPermission] Get group level permission for this entity (for UI)
/// </summary>
/// <returns name="GetGroupPermission">FolderPermission</returns>
/// <param name="userContext">In parameter</param>
/// <param name="folderId">In parameter</param>
/// <param name="groupId">In parameter</param>
public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId)
{
// Hook key for the group-level direct permission query.
string apiHook = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "GetGroupPermission");
System.ServiceModel.Channels.Binding binding;
if (Binding != null)
{
binding = Binding;
}
else
{
binding = TorveNor.SL.ServiceClientFactory.Binding;
}
string fullUri;
if (Url != null)
{
fullUri = Url;
}
else
{
fullUri = TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
}
Decisions.Tasks.Service.CMDB.IFixtureService cl = new Decisions.Tasks.Service.CMDB.FixtureServiceWCFClient(binding, new EndpointAddress(fullUri));
// For DLG insight
DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
try
{
log.LogDebug(null, "[CLIENT] [GetGroupPermission] calling");
TorveNor.ClientsProfiler.CallingApi(apiHook);
System.IAsyncResult result = cl.BeginGetGroupPermission(userContext, folderId, groupId, null, null);
// Returns the service's answer for this group on this folder. No client-side default is
// substituted if the call fails; the exception propagates instead.
return cl.EndGetGroupPermission(result);
}
catch (Exception e)
{
log.LogError(null, e, "[CLIENT] [GetGroupPermission] error calling");
throw;
}
finally
{
log.LogDebug(null, "[CLIENT] [GetGroupPermission] [END] : " + System.Math.Round(TorveNor.Utilities.DateUtilities.Now().Subtract(startTime).TotalSeconds, 2) + "s");
// For DLG insight
TorveNor.ClientsProfiler.Done(apiHook);
CloseClient(cl);
}

}

/// <summary>
/// [URL: /Services/CMDB/Fixtures/GetGroupEffectivePermission] Get group level effective permission for this entity (for UI)
/// </summary>
/// <returns name="GetGroupEffectivePermission">FolderPermission</returns>
/// <param name="userContext">In parameter</param>
/// <param name="folderId">In parameter</param>
/// <param name="groupId">In parameter</param>
public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId)
{
// Hook key for the group-level effective permission query.
string apiHook = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "GetGroupEffectivePermission");
System.ServiceModel.Channels.Binding binding;
if (Binding != null)
{
binding = Binding;
}
else
{
binding = TorveNor.SL.ServiceClientFactory.Binding;
}
string fullUri;
if (Url != null)
{
fullUri = Url;
}
else
{
fullUri = TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
}
Decisions.Tasks.Service.CMDB.IFixtureService cl = new Decisions.Tasks.Service.CMDB.FixtureServiceWCFClient(binding, new EndpointAddress(fullUri));
// For DLG insight
DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
try
{
log.LogDebug(null, "[CLIENT] [GetGroupEffectivePermission] calling");
TorveNor.ClientsProfiler.CallingApi(apiHook);
// Differs from GetGroupPermission only in the service operation invoked; the arguments forwarded
// are the same.
System.IAsyncResult result = cl.BeginGetGroupEffectivePermission(userContext, folderId, groupId, null, null);
return cl.EndGetGroupEffectivePermission(result);
}
catch (Exception e)
{
log.LogError(null, e, "[CLIENT] [GetGroupEffectivePermission] error calling");
throw;
}
finally
{
log.LogDebug(null, "[CLIENT] [GetGroupEffectivePermission] [END] : " + System.Math.Round(TorveNor.Utilities.DateUtilities.Now().Subtract(startTime).TotalSeconds, 2) + "s");
// For DLG insight
TorveNor.ClientsProfiler.Done(apiHook);
// As in every wrapper here, this is the final step of the finally block.
CloseClient(cl);
}

}

/// <summary>
/// [URL: /Services/CMDB/Fixtures/GetAllUsersWithAccess] Get all users who have access to an folder (for UI)
/// </summary>
/// <returns name="GetAllUsersWithAccess">Account[]</returns>
/// <param name="userContext">In parameter</param>
/// <param name="folderId">In parameter</param>
/// <param name="permission">In parameter</param>
public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
{
// Begins the listing operations, which return arrays instead of a single permission value.
string apiHook = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "GetAllUsersWithAccess");
System.ServiceModel.Channels.Binding binding;
if (Binding != null)
{
binding = Binding;
}
else
{
binding = TorveNor.SL.ServiceClientFactory.Binding;
}
string fullUri;
if (Url != null)
{
fullUri = Url;
}
else
{
fullUri = TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
}
Decisions.Tasks.Service.CMDB.IFixtureService cl = new Decisions.Tasks.Service.CMDB.FixtureServiceWCFClient(binding, new EndpointAddress(fullUri));
// For DLG insight
DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
try
{
log.LogDebug(null, "[CLIENT] [GetAllUsersWithAccess] calling");
TorveNor.ClientsProfiler.CallingApi(apiHook);
// The permission argument selects which level of access the service should match. It is passed
// through without interpretation here.
System.IAsyncResult result = cl.BeginGetAllUsersWithAccess(userContext, folderId, permission, null, null);
// The Account array is returned as deserialized, with no null-to-empty conversion in this method.
// Callers must cope with whatever the service sends back.
return cl.EndGetAllUsersWithAccess(result);
}
catch (Exception e)
{
log.LogError(null, e, "[CLIENT] [GetAllUsersWithAccess] error calling");
throw;
}
finally
{
log.LogDebug(null, "[CLIENT] [GetAllUsersWithAccess] [END] : " + System.Math.Round(TorveNor.Utilities.DateUtilities.Now().Subtract(startTime).TotalSeconds, 2) + "s");
// For DLG insight
TorveNor.ClientsProfiler.Done(apiHook);
// The proxy is released only after the array has been fully received by End.
CloseClient(cl);
}

}

/// <summary>
/// [URL: /Services/CMDB/Fixtures/GetAllUsersIDsWithAccess] Get all users who have access to an folder (for UI)
/// </summary>
/// <returns name="GetAllUsersIDsWithAccess">string[]</returns>
/// <param name="userContext">In parameter</param>
/// <param name="folderId">In parameter</param>
/// <param name="permission">In parameter</param>
public virtual string[] GetAllUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
{
// Its own profiler key, even though this operation shares parameters with GetAllUsersWithAccess.
string apiHook = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "GetAllUsersIDsWithAccess");
System.ServiceModel.Channels.Binding binding;
if (Binding != null)
{
binding = Binding;
}
else
{
binding = TorveNor.SL.ServiceClientFactory.Binding;
}
string fullUri;
if (Url != null)
{
fullUri = Url;
}
else
{
fullUri = TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
}
Decisions.Tasks.Service.CMDB.IFixtureService cl = new Decisions.Tasks.Service.CMDB.FixtureServiceWCFClient(binding, new EndpointAddress(fullUri));
// For DLG insight
DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
try
{
log.LogDebug(null, "[CLIENT] [GetAllUsersIDsWithAccess] calling");
TorveNor.ClientsProfiler.CallingApi(apiHook);
// The same inputs as GetAllUsersWithAccess, but the service returns only string identifiers, not
// full Account objects.
System.IAsyncResult result = cl.BeginGetAllUsersIDsWithAccess(userContext, folderId, permission, null, null);
// The string array is handed back unchanged; duplicates or ordering are whatever the service
// produced.
return cl.EndGetAllUsersIDsWithAccess(result);
}
catch (Exception e)
{
log.LogError(null, e, "[CLIENT] [GetAllUsersIDsWithAccess] error calling");
throw;
}
finally
{
log.LogDebug(null, "[CLIENT] [GetAllUsersIDsWithAccess] [END] : " + System.Math.Round(TorveNor.Utilities.DateUtilities.Now().Subtract(startTime).TotalSeconds, 2) + "s");
// For DLG insight
TorveNor.ClientsProfiler.Done(apiHook);
CloseClient(cl);
}

}

/// <summary>
/// [URL: /Services/CMDB/Fixtures/GetAllEffectiveUsersWithAccess] Get all users who have effective access to an folder (for UI)
/// </summary>
/// <returns name="GetAllEffectiveUsersWithAccess">Account[]</returns>
/// <param name="userContext">In parameter</param>
/// <param name="folderId">In parameter</param>
/// <param name="permission">In parameter</param>
public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
{
// Hook key for the effective-access user listing.
string apiHook = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "GetAllEffectiveUsersWithAccess");
System.ServiceModel.Channels.Binding binding;
if (Binding != null)
{
binding = Binding;
}
else
{
binding = TorveNor.SL.ServiceClientFactory.Binding;
}
string fullUri;
if (Url != null)
{
fullUri = Url;
}
else
{
fullUri = TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
}
Decisions.Tasks.Service.CMDB.IFixtureService cl = new Decisions.Tasks.Service.CMDB.FixtureServiceWCFClient(binding, new EndpointAddress(fullUri));
// For DLG insight
DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
try
{
log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersWithAccess] calling");
TorveNor.ClientsProfiler.CallingApi(apiHook);
// The service decides what effective access includes for the given permission; this wrapper only
// forwards folderId and permission.
System.IAsyncResult result = cl.BeginGetAllEffectiveUsersWithAccess(userContext, folderId, permission, null, null);
// Returns the Account array from End directly, so the finally block runs after the value is
// obtained.
return cl.EndGetAllEffectiveUsersWithAccess(result);
}
catch (Exception e)
{
log.LogError(null, e, "[CLIENT] [GetAllEffectiveUsersWithAccess] error calling");
throw;
}
finally
{
log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersWithAccess] [END] : " + System.Math.Round(TorveNor.Utilities.DateUtilities.Now().Subtract(startTime).TotalSeconds, 2) + "s");
// For DLG insight
TorveNor.ClientsProfiler.Done(apiHook);
CloseClient(cl);
}

}

/// <summary>
/// [URL: /Services/CMDB/Fixtures/GetAllEffectiveUsersIDsWithAccess] Get all users who have effective access to an folder (for UI)
/// </summary>
/// <returns name="GetAllEffectiveUsersIDsWithAccess">string[]</returns>
/// <param name="userContext">In parameter</param>
/// <param name="folderId">In parameter</param>
/// <param name="permission">In parameter</param>
public virtual string[] GetAllEffectiveUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
{
// Hook key for the identifier-only effective listing.
string apiHook = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "GetAllEffectiveUsersIDsWithAccess");
System.ServiceModel.Channels.Binding binding;
if (Binding != null)
{
binding = Binding;
}
else
{
binding = TorveNor.SL.ServiceClientFactory.Binding;
}
string fullUri;
if (Url != null)
{
fullUri = Url;
}
else
{
fullUri = TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
}
Decisions.Tasks.Service.CMDB.IFixtureService cl = new Decisions.Tasks.Service.CMDB.FixtureServiceWCFClient(binding, new EndpointAddress(fullUri));
// For DLG insight
DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
try
{
log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersIDsWithAccess] calling");
TorveNor.ClientsProfiler.CallingApi(apiHook);
// Same inputs as GetAllEffectiveUsersWithAccess, returning identifiers instead of Account objects.
System.IAsyncResult result = cl.BeginGetAllEffectiveUsersIDsWithAccess(userContext, folderId, permission, null, null);
return cl.EndGetAllEffectiveUsersIDsWithAccess(result);
}
catch (Exception e)
{
log.LogError(null, e, "[CLIENT] [GetAllEffectiveUsersIDsWithAccess] error calling");
throw;
}
finally
{
log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersIDsWithAccess] [END] : " + System.Math.Round(TorveNor.Utilities.DateUtilities.Now().Subtract(startTime).TotalSeconds, 2) + "s");
// For DLG insight
TorveNor.ClientsProfiler.Done(apiHook);
// Closes the proxy after both the success path and the rethrow path.
CloseClient(cl);
}

}

/// <summary>
/// [URL: /Services/CMDB/Fixtures/GetAllEffectiveUsers] Get all the users that can access a folder (Effective)
/// </summary>
/// <returns name="GetAllEffectiveUsers">Account[]</returns>
/// <param name="userContext">In parameter</param>
/// <param name="folderId">In parameter</param>
public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
{
// The first listing here that takes no permission filter.
string apiHook = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "GetAllEffectiveUsers");
System.ServiceModel.Channels.Binding binding;
if (Binding != null)
{
binding = Binding;
}
else
{
binding = TorveNor.SL.ServiceClientFactory.Binding;
}
string fullUri;
if (Url != null)
{
fullUri = Url;
}
else
{
fullUri = TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
}
Decisions.Tasks.Service.CMDB.IFixtureService cl = new Decisions.Tasks.Service.CMDB.FixtureServiceWCFClient(binding, new EndpointAddress(fullUri));
// For DLG insight
DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
try
{
log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsers] calling");
TorveNor.ClientsProfiler.CallingApi(apiHook);
// Only userContext and folderId are sent, so the result is not narrowed to any permission level on
// the client side.
System.IAsyncResult result = cl.BeginGetAllEffectiveUsers(userContext, folderId, null, null);
return cl.EndGetAllEffectiveUsers(result);
}
catch (Exception e)
{
log.LogError(null, e, "[CLIENT] [GetAllEffectiveUsers] error calling");
throw;
}
finally
{
log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsers] [END] : " + System.Math.Round(TorveNor.Utilities.DateUtilities.Now().Subtract(startTime).TotalSeconds, 2) + "s");
// For DLG insight
TorveNor.ClientsProfiler.Done(apiHook);
// Cleanup does not depend on whether the array is empty or null.
CloseClient(cl);
}

}

/// <summary>
/// [URL: /Services/CMDB/Fixtures/GetAllEffectiveUsersIDs] Get the IDs of all the users that can access a folder (Effective not calculated)
/// </summary>
/// <returns name="GetAllEffectiveUsersIDs">string[]</returns>
/// <param name="userContext">In parameter</param>
/// <param name="folderId">In parameter</param>
public virtual string[] GetAllEffectiveUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
{
// Hook key for the unfiltered identifier listing of users.
string apiHook = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "GetAllEffectiveUsersIDs");
System.ServiceModel.Channels.Binding binding;
if (Binding != null)
{
binding = Binding;
}
else
{
binding = TorveNor.SL.ServiceClientFactory.Binding;
}
string fullUri;
if (Url != null)
{
fullUri = Url;
}
else
{
fullUri = TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
}
Decisions.Tasks.Service.CMDB.IFixtureService cl = new Decisions.Tasks.Service.CMDB.FixtureServiceWCFClient(binding, new EndpointAddress(fullUri));
// For DLG insight
DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
try
{
log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersIDs] calling");
TorveNor.ClientsProfiler.CallingApi(apiHook);
// Same two arguments as GetAllEffectiveUsers, but only ids come back.
System.IAsyncResult result = cl.BeginGetAllEffectiveUsersIDs(userContext, folderId, null, null);
// The string array is returned unchanged to the caller.
return cl.EndGetAllEffectiveUsersIDs(result);
}
catch (Exception e)
{
log.LogError(null, e, "[CLIENT] [GetAllEffectiveUsersIDs] error calling");
throw;
}
finally
{
log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersIDs] [END] : " + System.Math.Round(TorveNor.Utilities.DateUtilities.Now().Subtract(startTime).TotalSeconds, 2) + "s");
// For DLG insight
TorveNor.ClientsProfiler.Done(apiHook);
CloseClient(cl);
}

}

/// <summary>
/// [URL: /Services/CMDB/Fixtures/GetAllGroupsWithAccess] Get all groups who have access to an folder (for UI)
/// </summary>
/// <returns name="GetAllGroupsWithAccess">Group[]</returns>
/// <param name="userContext">In parameter</param>
/// <param name="folderId">In parameter</param>
/// <param name="permission">In parameter</param>
public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
{
// Group counterpart of GetAllUsersWithAccess; the hook key keeps its timings separate.
string apiHook = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "GetAllGroupsWithAccess");
System.ServiceModel.Channels.Binding binding;
if (Binding != null)
{
binding = Binding;
}
else
{
binding = TorveNor.SL.ServiceClientFactory.Binding;
}
string fullUri;
if (Url != null)
{
fullUri = Url;
}
else
{
fullUri = TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
}
Decisions.Tasks.Service.CMDB.IFixtureService cl = new Decisions.Tasks.Service.CMDB.FixtureServiceWCFClient(binding, new EndpointAddress(fullUri));
// For DLG insight
DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
try
{
log.LogDebug(null, "[CLIENT] [GetAllGroupsWithAccess] calling");
TorveNor.ClientsProfiler.CallingApi(apiHook);
// The permission filter is forwarded as is, and the service returns Group objects instead of
// Accounts.
System.IAsyncResult result = cl.BeginGetAllGroupsWithAccess(userContext, folderId, permission, null, null);
// The Group array is returned as received, with no filtering or copying in this method.
return cl.EndGetAllGroupsWithAccess(result);
}
catch (Exception e)
{
log.LogError(null, e, "[CLIENT] [GetAllGroupsWithAccess] error calling");
throw;
}
finally
{
log.LogDebug(null, "[CLIENT] [GetAllGroupsWithAccess] [END] : " + System.Math.Round(TorveNor.Utilities.DateUtilities.Now().Subtract(startTime).TotalSeconds, 2) + "s");
// For DLG insight
TorveNor.ClientsProfiler.Done(apiHook);
CloseClient(cl);
}

}

/// <summary>
/// [URL: /Services/CMDB/Fixtures/GetAllGroupsIDsWithAccess] Get all Group IDs who have access to an folder (for UI)
/// </summary>
/// <returns name="GetAllGroupsIDsWithAccess">string[]</returns>
/// <param name="userContext">In parameter</param>
/// <param name="folderId">In parameter</param>
/// <param name="permission">In parameter</param>
public virtual string[] GetAllGroupsIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
{
// Hook key for the group identifier listing filtered by permission.
string apiHook = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "GetAllGroupsIDsWithAccess");
System.ServiceModel.Channels.Binding binding;
if (Binding != null)
{
binding = Binding;
}
else
{
binding = TorveNor.SL.ServiceClientFactory.Binding;
}
string fullUri;
if (Url != null)
{
fullUri = Url;
}
else
{
fullUri = TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
}
Decisions.Tasks.Service.CMDB.IFixtureService cl = new Decisions.Tasks.Service.CMDB.FixtureServiceWCFClient(binding, new EndpointAddress(fullUri));
// For DLG insight
DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
try
{
log.LogDebug(null, "[CLIENT] [GetAllGroupsIDsWithAccess] calling");
TorveNor.ClientsProfiler.CallingApi(apiHook);
// Same arguments as GetAllGroupsWithAccess, returning only group identifiers.
System.IAsyncResult result = cl.BeginGetAllGroupsIDsWithAccess(userContext, folderId, permission, null, null);
return cl.EndGetAllGroupsIDsWithAccess(result);
}
catch (Exception e)
{
log.LogError(null, e, "[CLIENT] [GetAllGroupsIDsWithAccess] error calling");
throw;
}
finally
{
log.LogDebug(null, "[CLIENT] [GetAllGroupsIDsWithAccess] [END] : " + System.Math.Round(TorveNor.Utilities.DateUtilities.Now().Subtract(startTime).TotalSeconds, 2) + "s");
// For DLG insight
TorveNor.ClientsProfiler.Done(apiHook);
// Runs even when the service call fails, after the error has been logged.
CloseClient(cl);
}

}

/// <summary>
/// [URL: /Services/CMDB/Fixtures/GetAllGroups] Get all the groups that can access a folder (Effective)
/// </summary>
/// <returns name="GetAllGroups">Group[]</returns>
/// <param name="userContext">In parameter</param>
/// <param name="folderId">In parameter</param>
public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroups(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
{
// Unfiltered group listing; only context and folder are needed.
string apiHook = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "GetAllGroups");
System.ServiceModel.Channels.Binding binding;
if (Binding != null)
{
binding = Binding;
}
else
{
binding = TorveNor.SL.ServiceClientFactory.Binding;
}
string fullUri;
if (Url != null)
{
fullUri = Url;
}
else
{
fullUri = TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
}
Decisions.Tasks.Service.CMDB.IFixtureService cl = new Decisions.Tasks.Service.CMDB.FixtureServiceWCFClient(binding, new EndpointAddress(fullUri));
// For DLG insight
DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
try
{
log.LogDebug(null, "[CLIENT] [GetAllGroups] calling");
TorveNor.ClientsProfiler.CallingApi(apiHook);
// There is no permission parameter, so every group the service reports for the folder is returned.
System.IAsyncResult result = cl.BeginGetAllGroups(userContext, folderId, null, null);
// End's result is returned before finally runs, as in each getter above.
return cl.EndGetAllGroups(result);
}
catch (Exception e)
{
log.LogError(null, e, "[CLIENT] [GetAllGroups] error calling");
throw;
}
finally
{
log.LogDebug(null, "[CLIENT] [GetAllGroups] [END] : " + System.Math.Round(TorveNor.Utilities.DateUtilities.Now().Subtract(startTime).TotalSeconds, 2) + "s");
// For DLG insight
TorveNor.ClientsProfiler.Done(apiHook);
CloseClient(cl);
}

}

/// <summary>
/// [URL: /Services/CMDB/Fixtures/GetAllGroupsIDs] Get the IDs of all the groups that can access a folder (Effective not calculated)
/// </summary>
/// <returns name="GetAllGroupsIDs">string[]</returns>
/// <param name="userContext">In parameter</param>
/// <param name="folderId">In parameter</param>
public virtual string[] GetAllGroupsIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
{
// Hook key for the unfiltered group identifier listing.
string apiHook = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "GetAllGroupsIDs");
System.ServiceModel.Channels.Binding binding;
if (Binding != null)
{
binding = Binding;
}
else
{
binding = TorveNor.SL.ServiceClientFactory.Binding;
}
string fullUri;
if (Url != null)
{
fullUri = Url;
}
else
{
fullUri = TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
}
Decisions.Tasks.Service.CMDB.IFixtureService cl = new Decisions.Tasks.Service.CMDB.FixtureServiceWCFClient(binding, new EndpointAddress(fullUri));
// For DLG insight
DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
try
{
log.LogDebug(null, "[CLIENT] [GetAllGroupsIDs] calling");
TorveNor.ClientsProfiler.CallingApi(apiHook);
// Forwards only userContext and folderId and blocks until the identifiers arrive.
System.IAsyncResult result = cl.BeginGetAllGroupsIDs(userContext, folderId, null, null);
// The ids are returned exactly as the service produced them.
return cl.EndGetAllGroupsIDs(result);
}
catch (Exception e)
{
log.LogError(null, e, "[CLIENT] [GetAllGroupsIDs] error calling");
throw;
}
finally
{
log.LogDebug(null, "[CLIENT] [GetAllGroupsIDs] [END] : " + System.Math.Round(TorveNor.Utilities.DateUtilities.Now().Subtract(startTime).TotalSeconds, 2) + "s");
// For DLG insight
TorveNor.ClientsProfiler.Done(apiHook);
// The final cleanup step in the class; as in every wrapper, Done has already been reported before
// the proxy is closed.
CloseClient(cl);
}

}
}
}
