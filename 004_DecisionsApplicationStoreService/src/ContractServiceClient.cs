/*
 * Wraps each remote operation of the contract service in a synchronous, logged and profiled call.
 * Every public method follows one sequence: it opens a profiler entry, resolves the binding and
 * endpoint, builds a fresh ContractServiceWCFClient, then issues the Begin call and blocks on the
 * matching End call. The binding and endpoint come from the instance's Binding and Url, or from
 * ServiceClientFactory defaults when those are null. Logging and profiling bracket the request,
 * writing a start entry, an optional error entry and an END entry with elapsed seconds, in that
 * order. Nothing is cached between calls: each method reads Binding and Url anew and shares only
 * those properties, the log and the profiler.
 */
using System;

namespace Decisions.ApplicationStore.Service.AppStore
{
public partial class ContractServiceClient
{
	/// <summary>
	/// Fetches a FolderPermission for one path and accountId by forwarding both, with the user
	/// context, to the service's BeginGetAccountEffectivePermissionByPath and
	/// EndGetAccountEffectivePermissionByPath pair. Because this method and every sibling are
	/// virtual, a subclass can override any of them, for example to replace the remote call.
	/// </summary>
	public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountEffectivePermissionByPath (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String path, System.String accountId)
	{
	    // The profiler entry is created before anything that can throw, so the finally block
	    // always has an id to pass to Done. The interface and operation names passed here label
	    // the entry.
	    string debugId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAccountEffectivePermissionByPath");
	    // A null Binding means no override was set on this instance, so the factory-wide binding
	    // is used. The choice is made on each call, so assigning Binding later affects only calls
	    // started afterwards.
	    System.ServiceModel.Channels.Binding binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
	    // The default address is plain string concatenation with no separator added. If BaseUrl
	    // ends in "/services/", the endpoint path becomes "/services/ContractService", but a
	    // BaseUrl without a trailing slash would run straight into the service name. A non-null
	    // Url replaces the whole address, service name included.
	    string url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService" : Url;
	    // A new channel client is built per call from the resolved binding and address, so calls
	    // share no client state and a failed call leaves nothing behind for the next one.
	    IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
	    // The start time is taken before the try so the finally block can always compute the
	    // elapsed time, even when the request throws straight away.
	    System.DateTime now = DateTime.Now;
	    try
	    {
	        // The start entry is written before CallingApi, so a "calling" entry with no matching
	        // END entry points to a call still blocked in the End method.
	        log.LogDebug("[CLIENT] [GetAccountEffectivePermissionByPath] calling");
	        // CallingApi marks the moment the request is issued, after the setup above, so the
	        // profiler can separate setup from the remote call itself.
	        TorveNor.ClientsProfiler.CallingApi(debugId);
	        // A null callback and null state mean no completion handler runs; the result is
	        // collected only through the End call below.
	        System.IAsyncResult iftAsyncResult = client.BeginGetAccountEffectivePermissionByPath(userContext, path, accountId, null, null);
	        // End blocks until the reply arrives or the call fails, which turns the asynchronous
	        // pair into a synchronous method. Any service or communication exception surfaces
	        // here.
	        return client.EndGetAccountEffectivePermissionByPath(iftAsyncResult);
	    }
	    catch (System.Exception exception)
	    {
	        // The exception is logged with its details and then rethrown with a bare throw, which
	        // keeps the original stack trace. Callers still see the failure and must handle it
	        // themselves.
	        log.LogError(exception, "[CLIENT] [GetAccountEffectivePermissionByPath] error calling");
	        throw;
	    }
	    finally
	    {
	        // Runs on success and failure alike, after the error entry when there was one. Elapsed
	        // time is rounded to two decimals, so a call of 1.23456 seconds is logged as "1.23s".
	        log.LogDebug("[CLIENT] [GetAccountEffectivePermissionByPath] [END] : " + Math.Round((DateTime.Now - now).TotalSeconds, 2) + "s");
	        // Done closes the profiler entry opened at the start and runs last, so the entry also
	        // covers the logging.
	        TorveNor.ClientsProfiler.Done(debugId);
	    }
	}
	/// <summary>
	/// Reads the FolderPermission for groupId on path. The arguments go unchanged to
	/// BeginGetGroupPermissionByPath, and the single value from EndGetGroupPermissionByPath is
	/// returned as is.
	/// </summary>
	public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupPermissionByPath (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String path, System.String groupId)
	{
	    string debugId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetGroupPermissionByPath");
	    System.ServiceModel.Channels.Binding binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
	    string url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService" : Url;
	    IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
	    System.DateTime now = DateTime.Now;
	    try
	    {
	        log.LogDebug("[CLIENT] [GetGroupPermissionByPath] calling");
	        TorveNor.ClientsProfiler.CallingApi(debugId);
	        System.IAsyncResult iftAsyncResult = client.BeginGetGroupPermissionByPath(userContext, path, groupId, null, null);
	        return client.EndGetGroupPermissionByPath(iftAsyncResult);
	    }
	    catch (System.Exception exception)
	    {
	        log.LogError(exception, "[CLIENT] [GetGroupPermissionByPath] error calling");
	        throw;
	    }
	    finally
	    {
	        log.LogDebug("[CLIENT] [GetGroupPermissionByPath] [END] : " + Math.Round((DateTime.Now - now).TotalSeconds, 2) + "s");
	        TorveNor.ClientsProfiler.Done(debugId);
	    }
	}
	/// <summary>
	/// Takes the same arguments as GetGroupPermissionByPath (userContext, path and groupId) but
	/// sends them to the GetGroupEffectivePermissionByPath operation. The two methods differ only
	/// in which remote operation answers.
	/// </summary>
	public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupEffectivePermissionByPath (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String path, System.String groupId)
	{
	    string debugId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetGroupEffectivePermissionByPath");
	    System.ServiceModel.Channels.Binding binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
	    string url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService" : Url;
	    IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
	    System.DateTime now = DateTime.Now;
	    try
	    {
	        log.LogDebug("[CLIENT] [GetGroupEffectivePermissionByPath] calling");
	        TorveNor.ClientsProfiler.CallingApi(debugId);
	        System.IAsyncResult iftAsyncResult = client.BeginGetGroupEffectivePermissionByPath(userContext, path, groupId, null, null);
	        return client.EndGetGroupEffectivePermissionByPath(iftAsyncResult);
	    }
	    catch (System.Exception exception)
	    {
	        log.LogError(exception, "[CLIENT] [GetGroupEffectivePermissionByPath] error calling");
	        throw;
	    }
	    finally
	    {
	        log.LogDebug("[CLIENT] [GetGroupEffectivePermissionByPath] [END] : " + Math.Round((DateTime.Now - now).TotalSeconds, 2) + "s");
	        TorveNor.ClientsProfiler.Done(debugId);
	    }
	}
	/// <summary>
	/// Returns the Account array the service produces for path and a given FolderPermission. The
	/// permission value is forwarded without local checks, so any filtering it implies happens in
	/// the remote operation.
	/// </summary>
	public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersWithAccessByPath (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
	{
	    string debugId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllUsersWithAccessByPath");
	    System.ServiceModel.Channels.Binding binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
	    string url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService" : Url;
	    IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
	    System.DateTime now = DateTime.Now;
	    try
	    {
	        log.LogDebug("[CLIENT] [GetAllUsersWithAccessByPath] calling");
	        TorveNor.ClientsProfiler.CallingApi(debugId);
	        System.IAsyncResult iftAsyncResult = client.BeginGetAllUsersWithAccessByPath(userContext, path, permission, null, null);
	        return client.EndGetAllUsersWithAccessByPath(iftAsyncResult);
	    }
	    catch (System.Exception exception)
	    {
	        log.LogError(exception, "[CLIENT] [GetAllUsersWithAccessByPath] error calling");
	        throw;
	    }
	    finally
	    {
	        log.LogDebug("[CLIENT] [GetAllUsersWithAccessByPath] [END] : " + Math.Round((DateTime.Now - now).TotalSeconds, 2) + "s");
	        TorveNor.ClientsProfiler.Done(debugId);
	    }
	}
	/// <summary>
	/// Counterpart of GetAllUsersWithAccessByPath that takes the same three arguments but returns a
	/// string array from its own remote operation instead of Account objects.
	/// </summary>
	public virtual System.String[] GetAllUsersIDsWithAccessByPath (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
	{
	    string debugId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllUsersIDsWithAccessByPath");
	    System.ServiceModel.Channels.Binding binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
	    string url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService" : Url;
	    IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
	    System.DateTime now = DateTime.Now;
	    try
	    {
	        log.LogDebug("[CLIENT] [GetAllUsersIDsWithAccessByPath] calling");
	        TorveNor.ClientsProfiler.CallingApi(debugId);
	        System.IAsyncResult iftAsyncResult = client.BeginGetAllUsersIDsWithAccessByPath(userContext, path, permission, null, null);
	        return client.EndGetAllUsersIDsWithAccessByPath(iftAsyncResult);
	    }
	    catch (System.Exception exception)
	    {
	        log.LogError(exception, "[CLIENT] [GetAllUsersIDsWithAccessByPath] error calling");
	        throw;
	    }
	    finally
	    {
	        log.LogDebug("[CLIENT] [GetAllUsersIDsWithAccessByPath] [END] : " + Math.Round((DateTime.Now - now).TotalSeconds, 2) + "s");
	        TorveNor.ClientsProfiler.Done(debugId);
	    }
	}
	/// <summary>
	/// Forwards userContext, path and permission to GetAllEffectiveUsersWithAccessByPath and
	/// returns its Account array. As with every method here, an exception from the End call is
	/// logged and rethrown rather than turned into an empty array.
	/// </summary>
	public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersWithAccessByPath (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
	{
	    string debugId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllEffectiveUsersWithAccessByPath");
	    System.ServiceModel.Channels.Binding binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
	    string url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService" : Url;
	    IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
	    System.DateTime now = DateTime.Now;
	    try
	    {
	        log.LogDebug("[CLIENT] [GetAllEffectiveUsersWithAccessByPath] calling");
	        TorveNor.ClientsProfiler.CallingApi(debugId);
	        System.IAsyncResult iftAsyncResult = client.BeginGetAllEffectiveUsersWithAccessByPath(userContext, path, permission, null, null);
	        return client.EndGetAllEffectiveUsersWithAccessByPath(iftAsyncResult);
	    }
	    catch (System.Exception exception)
	    {
	        log.LogError(exception, "[CLIENT] [GetAllEffectiveUsersWithAccessByPath] error calling");
	        throw;
	    }
	    finally
	    {
	        log.LogDebug("[CLIENT] [GetAllEffectiveUsersWithAccessByPath] [END] : " + Math.Round((DateTime.Now - now).TotalSeconds, 2) + "s");
	        TorveNor.ClientsProfiler.Done(debugId);
	    }
	}
	/// <summary>
	/// String-array counterpart of GetAllEffectiveUsersWithAccessByPath, taking the same three
	/// arguments and resolved against its own remote operation.
	/// </summary>
	public virtual System.String[] GetAllEffectiveUsersIDsWithAccessByPath (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
	{
	    string debugId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllEffectiveUsersIDsWithAccessByPath");
	    System.ServiceModel.Channels.Binding binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
	    string url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService" : Url;
	    IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
	    System.DateTime now = DateTime.Now;
	    try
	    {
	        log.LogDebug("[CLIENT] [GetAllEffectiveUsersIDsWithAccessByPath] calling");
	        TorveNor.ClientsProfiler.CallingApi(debugId);
	        System.IAsyncResult iftAsyncResult = client.BeginGetAllEffectiveUsersIDsWithAccessByPath(userContext, path, permission, null, null);
	        return client.EndGetAllEffectiveUsersIDsWithAccessByPath(iftAsyncResult);
	    }
	    catch (System.Exception exception)
	    {
	        log.LogError(exception, "[CLIENT] [GetAllEffectiveUsersIDsWithAccessByPath] error calling");
	        throw;
	    }
	    finally
	    {
	        log.LogDebug("[CLIENT] [GetAllEffectiveUsersIDsWithAccessByPath] [END] : " + Math.Round((DateTime.Now - now).TotalSeconds, 2) + "s");
	        TorveNor.ClientsProfiler.Done(debugId);
	    }
	}
	/// <summary>
	/// Takes no permission argument, so its Begin call carries only userContext and path before the
	/// null callback and state.
	/// </summary>
	public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersByPath (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String path)
	{
	    string debugId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllEffectiveUsersByPath");
	    System.ServiceModel.Channels.Binding binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
	    string url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService" : Url;
	    IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
	    System.DateTime now = DateTime.Now;
	    try
	    {
	        log.LogDebug("[CLIENT] [GetAllEffectiveUsersByPath] calling");
	        TorveNor.ClientsProfiler.CallingApi(debugId);
	        System.IAsyncResult iftAsyncResult = client.BeginGetAllEffectiveUsersByPath(userContext, path, null, null);
	        return client.EndGetAllEffectiveUsersByPath(iftAsyncResult);
	    }
	    catch (System.Exception exception)
	    {
	        log.LogError(exception, "[CLIENT] [GetAllEffectiveUsersByPath] error calling");
	        throw;
	    }
	    finally
	    {
	        log.LogDebug("[CLIENT] [GetAllEffectiveUsersByPath] [END] : " + Math.Round((DateTime.Now - now).TotalSeconds, 2) + "s");
	        TorveNor.ClientsProfiler.Done(debugId);
	    }
	}
	/// <summary>
	/// Returns the string array from GetAllEffectiveUsersIDsByPath for path. As with the other
	/// two-argument calls, only the context and the path are sent.
	/// </summary>
	public virtual System.String[] GetAllEffectiveUsersIDsByPath (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String path)
	{
	    string debugId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllEffectiveUsersIDsByPath");
	    System.ServiceModel.Channels.Binding binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
	    string url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService" : Url;
	    IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
	    System.DateTime now = DateTime.Now;
	    try
	    {
	        log.LogDebug("[CLIENT] [GetAllEffectiveUsersIDsByPath] calling");
	        TorveNor.ClientsProfiler.CallingApi(debugId);
	        System.IAsyncResult iftAsyncResult = client.BeginGetAllEffectiveUsersIDsByPath(userContext, path, null, null);
	        return client.EndGetAllEffectiveUsersIDsByPath(iftAsyncResult);
	    }
	    catch (System.Exception exception)
	    {
	        log.LogError(exception, "[CLIENT] [GetAllEffectiveUsersIDsByPath] error calling");
	        throw;
	    }
	    finally
	    {
	        log.LogDebug("[CLIENT] [GetAllEffectiveUsersIDsByPath] [END] : " + Math.Round((DateTime.Now - now).TotalSeconds, 2) + "s");
	        TorveNor.ClientsProfiler.Done(debugId);
	    }
	}
	/// <summary>
	/// Returns Group objects rather than Account objects, for path and the given permission.
	/// Otherwise it follows the same log, profile, call and rethrow sequence.
	/// </summary>
	public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsWithAccessByPath (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
	{
	    string debugId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllGroupsWithAccessByPath");
	    System.ServiceModel.Channels.Binding binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
	    string url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService" : Url;
	    IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
	    System.DateTime now = DateTime.Now;
	    try
	    {
	        log.LogDebug("[CLIENT] [GetAllGroupsWithAccessByPath] calling");
	        TorveNor.ClientsProfiler.CallingApi(debugId);
	        System.IAsyncResult iftAsyncResult = client.BeginGetAllGroupsWithAccessByPath(userContext, path, permission, null, null);
	        return client.EndGetAllGroupsWithAccessByPath(iftAsyncResult);
	    }
	    catch (System.Exception exception)
	    {
	        log.LogError(exception, "[CLIENT] [GetAllGroupsWithAccessByPath] error calling");
	        throw;
	    }
	    finally
	    {
	        log.LogDebug("[CLIENT] [GetAllGroupsWithAccessByPath] [END] : " + Math.Round((DateTime.Now - now).TotalSeconds, 2) + "s");
	        TorveNor.ClientsProfiler.Done(debugId);
	    }
	}
	/// <summary>
	/// String-array form of GetAllGroupsWithAccessByPath, sending the same userContext, path and
	/// permission.
	/// </summary>
	public virtual System.String[] GetAllGroupsIDsWithAccessByPath (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
	{
	    string debugId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllGroupsIDsWithAccessByPath");
	    System.ServiceModel.Channels.Binding binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
	    string url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService" : Url;
	    IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
	    System.DateTime now = DateTime.Now;
	    try
	    {
	        log.LogDebug("[CLIENT] [GetAllGroupsIDsWithAccessByPath] calling");
	        TorveNor.ClientsProfiler.CallingApi(debugId);
	        System.IAsyncResult iftAsyncResult = client.BeginGetAllGroupsIDsWithAccessByPath(userContext, path, permission, null, null);
	        return client.EndGetAllGroupsIDsWithAccessByPath(iftAsyncResult);
	    }
	    catch (System.Exception exception)
	    {
	        log.LogError(exception, "[CLIENT] [GetAllGroupsIDsWithAccessByPath] error calling");
	        throw;
	    }
	    finally
	    {
	        log.LogDebug("[CLIENT] [GetAllGroupsIDsWithAccessByPath] [END] : " + Math.Round((DateTime.Now - now).TotalSeconds, 2) + "s");
	        TorveNor.ClientsProfiler.Done(debugId);
	    }
	}
	/// <summary>
	/// Lists Group objects for path with no permission argument. The result of
	/// EndGetAllGroupsByPath is returned without local sorting or filtering.
	/// </summary>
	public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsByPath (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String path)
	{
	    string debugId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllGroupsByPath");
	    System.ServiceModel.Channels.Binding binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
	    string url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService" : Url;
	    IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
	    System.DateTime now = DateTime.Now;
	    try
	    {
	        log.LogDebug("[CLIENT] [GetAllGroupsByPath] calling");
	        TorveNor.ClientsProfiler.CallingApi(debugId);
	        System.IAsyncResult iftAsyncResult = client.BeginGetAllGroupsByPath(userContext, path, null, null);
	        return client.EndGetAllGroupsByPath(iftAsyncResult);
	    }
	    catch (System.Exception exception)
	    {
	        log.LogError(exception, "[CLIENT] [GetAllGroupsByPath] error calling");
	        throw;
	    }
	    finally
	    {
	        log.LogDebug("[CLIENT] [GetAllGroupsByPath] [END] : " + Math.Round((DateTime.Now - now).TotalSeconds, 2) + "s");
	        TorveNor.ClientsProfiler.Done(debugId);
	    }
	}
	/// <summary>
	/// String-array form of GetAllGroupsByPath, sent to GetAllGroupsIDsByPath with only the context
	/// and path.
	/// </summary>
	public virtual System.String[] GetAllGroupsIDsByPath (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String path)
	{
	    string debugId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllGroupsIDsByPath");
	    System.ServiceModel.Channels.Binding binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
	    string url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService" : Url;
	    IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
	    System.DateTime now = DateTime.Now;
	    try
	    {
	        log.LogDebug("[CLIENT] [GetAllGroupsIDsByPath] calling");
	        TorveNor.ClientsProfiler.CallingApi(debugId);
	        System.IAsyncResult iftAsyncResult = client.BeginGetAllGroupsIDsByPath(userContext, path, null, null);
	        return client.EndGetAllGroupsIDsByPath(iftAsyncResult);
	    }
	    catch (System.Exception exception)
	    {
	        log.LogError(exception, "[CLIENT] [GetAllGroupsIDsByPath] error calling");
	        throw;
	    }
	    finally
	    {
	        log.LogDebug("[CLIENT] [GetAllGroupsIDsByPath] [END] : " + Math.Round((DateTime.Now - now).TotalSeconds, 2) + "s");
	        TorveNor.ClientsProfiler.Done(debugId);
	    }
	}
	/// <summary>
	/// Returns the Account array from GetAllUsersByPath for path; no permission is sent.
	/// </summary>
	public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersByPath (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String path)
	{
	    string debugId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllUsersByPath");
	    System.ServiceModel.Channels.Binding binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
	    string url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService" : Url;
	    IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
	    System.DateTime now = DateTime.Now;
	    try
	    {
	        log.LogDebug("[CLIENT] [GetAllUsersByPath] calling");
	        TorveNor.ClientsProfiler.CallingApi(debugId);
	        System.IAsyncResult iftAsyncResult = client.BeginGetAllUsersByPath(userContext, path, null, null);
	        return client.EndGetAllUsersByPath(iftAsyncResult);
	    }
	    catch (System.Exception exception)
	    {
	        log.LogError(exception, "[CLIENT] [GetAllUsersByPath] error calling");
	        throw;
	    }
	    finally
	    {
	        log.LogDebug("[CLIENT] [GetAllUsersByPath] [END] : " + Math.Round((DateTime.Now - now).TotalSeconds, 2) + "s");
	        TorveNor.ClientsProfiler.Done(debugId);
	    }
	}
	/// <summary>
	/// String-array form of GetAllUsersByPath, using the same two arguments.
	/// </summary>
	public virtual System.String[] GetAllUsersIDsByPath (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String path)
	{
	    string debugId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllUsersIDsByPath");
	    System.ServiceModel.Channels.Binding binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
	    string url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService" : Url;
	    IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
	    System.DateTime now = DateTime.Now;
	    try
	    {
	        log.LogDebug("[CLIENT] [GetAllUsersIDsByPath] calling");
	        TorveNor.ClientsProfiler.CallingApi(debugId);
	        System.IAsyncResult iftAsyncResult = client.BeginGetAllUsersIDsByPath(userContext, path, null, null);
	        return client.EndGetAllUsersIDsByPath(iftAsyncResult);
	    }
	    catch (System.Exception exception)
	    {
	        log.LogError(exception, "[CLIENT] [GetAllUsersIDsByPath] error calling");
	        throw;
	    }
	    finally
	    {
	        log.LogDebug("[CLIENT] [GetAllUsersIDsByPath] [END] : " + Math.Round((DateTime.Now - now).TotalSeconds, 2) + "s");
	        TorveNor.ClientsProfiler.Done(debugId);
	    }
	}
	/// <summary>
	/// Forwards a search request with fourteen arguments, in declaration order, to
	/// BeginSearchEntities and returns the EntityHeaderData array from EndSearchEntities. Nullable
	/// dates and the nullable folderSearchType are passed as they are, so a null reaches the
	/// service unchanged. No argument is validated or combined locally.
	/// </summary>
	public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchEntities (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, System.Boolean excludeHidden, System.Boolean searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, System.Boolean createdByMe, System.Boolean lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, System.String[] tags, System.String rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType)
	{
	    string debugId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "SearchEntities");
	    System.ServiceModel.Channels.Binding binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
	    string url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService" : Url;
	    IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
	    System.DateTime now = DateTime.Now;
	    try
	    {
	        log.LogDebug("[CLIENT] [SearchEntities] calling");
	        TorveNor.ClientsProfiler.CallingApi(debugId);
	        // Argument order here must match the Begin signature exactly. Several neighbouring
	        // parameters share a type (the four nullable dates and the four booleans), so a swap
	        // would still compile yet send values to the wrong parameters.
	        System.IAsyncResult iftAsyncResult = client.BeginSearchEntities(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, null, null);
	        return client.EndSearchEntities(iftAsyncResult);
	    }
	    catch (System.Exception exception)
	    {
	        log.LogError(exception, "[CLIENT] [SearchEntities] error calling");
	        throw;
	    }
	    finally
	    {
	        log.LogDebug("[CLIENT] [SearchEntities] [END] : " + Math.Round((DateTime.Now - now).TotalSeconds, 2) + "s");
	        TorveNor.ClientsProfiler.Done(debugId);
	    }
	}
	/// <summary>
	/// Returns the string the service gives for a SystemFolder value, by passing userContext and
	/// systemFolder to BeginGetSystemFolderID and waiting on EndGetSystemFolderID. Nothing is
	/// cached, so repeated calls make repeated requests.
	/// </summary>
	public virtual System.String GetSystemFolderID (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.SystemFolder systemFolder)
	{
	    string debugId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetSystemFolderID");
	    System.ServiceModel.Channels.Binding binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
	    string url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService" : Url;
	    IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
	    System.DateTime now = DateTime.Now;
	    try
	    {
	        log.LogDebug("[CLIENT] [GetSystemFolderID] calling");
	        TorveNor.ClientsProfiler.CallingApi(debugId);
	        System.IAsyncResult iftAsyncResult = client.BeginGetSystemFolderID(userContext, systemFolder, null, null);
	        return client.EndGetSystemFolderID(iftAsyncResult);
	    }
	    catch (System.Exception exception)
	    {
	        log.LogError(exception, "[CLIENT] [GetSystemFolderID] error calling");
	        throw;
	    }
	    finally
	    {
	        log.LogDebug("[CLIENT] [GetSystemFolderID] [END] : " + Math.Round((DateTime.Now - now).TotalSeconds, 2) + "s");
	        TorveNor.ClientsProfiler.Done(debugId);
	    }
	}
}
}
