/*
 * Turns each folder-permission operation of the printer service into a blocking call that returns
 * the service's answer unchanged. Each public method reads the instance's Binding and Url, or the
 * ServiceClientFactory defaults when they are null, and builds a fresh channel for that call
 * alone. It registers the call with ClientsProfiler, starts the Begin operation and waits straight
 * away on the matching End. A finally block then logs the elapsed time, marks the profiler call
 * done and closes the channel through CloseClient, whether the call succeeded or threw. Errors are
 * logged and rethrown, so callers receive the service's own exception.
 */
using System;
using System.ServiceModel.Channels;
using TorveNor;
using TorveNor.Utilities;
using TorveNor.SL;
using ServiceClientFactory = TorveNor.SL.ServiceClientFactory;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using System.ServiceModel;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.Accounts;

namespace Decisions.Tasks.Service.CMDB
{

public partial class PrinterServiceClient
{
	/// <summary>
	/// Removes a group's entry on a folder by forwarding the three arguments as they are; nothing
	/// comes back on success, and any failure reaches the caller as an exception. Because the
	/// method is virtual, an override replaces the whole sequence, including the profiler
	/// bookkeeping and the channel close in finally.
	/// </summary>
	public virtual void RevokeGroupPermission(AbstractUserContext userContext, String folderId, String groupId)
	{
		// Builds the profiler key from the contract name and operation name; the same value must
		// go to both CallingApi and Done so the profiler can pair the start of the call with its
		// end.
		string apiCall = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "RevokeGroupPermission");
			
		

		// The instance Binding wins when set; only a null one falls back to the factory-wide
		// binding, so one client can target a different transport without changing global
		// settings.
		Binding binding = Binding ?? ServiceClientFactory.Binding;
		String baseUrl = Url ?? ServiceClientFactory.BaseUrl + "PrinterService";

		// A new channel is created for every call and never stored, so concurrent calls on one
		// client object do not share a channel; the finally block below must close it or it stays
		// open.
		IPrinterService wcfClient = new PrinterServiceWCFClient(binding, new EndpointAddress(baseUrl));
		// Taken before the try so that the finally block can always compute the elapsed time,
		// including when the call fails.
		DateTime callStart = DateUtilities.Now();
		try
		{
			log.LogDebug(null, "[CLIENT] [RevokeGroupPermission] calling");
			ClientsProfiler.CallingApi(apiCall);
			// Both the callback and the state object are null because no completion notification
			// is wanted; the End call below does the waiting.
			IAsyncResult callResult = wcfClient.BeginRevokeGroupPermission(userContext, folderId, groupId, null, null);
			// End blocks until the service replies, which makes the Begin/End pair behave as one
			// synchronous call; a fault from the service surfaces here as an exception.
			wcfClient.EndRevokeGroupPermission(callResult);
			return;
		}
		catch (Exception error)
		{
			log.LogError(null, error, "[CLIENT] [RevokeGroupPermission] error calling");
			// A bare throw rethrows the same exception with its original stack trace, so the log
			// entry adds information without changing what the caller catches.
			throw;
		}
		finally
		{
			// Runs on success and on failure; the duration is rounded to two decimals with the
			// default midpoint-to-even rule, so 1.23456 s is logged as "1.23s" and 0.125 s as
			// "0.12s".
			log.LogDebug(null, "[CLIENT] [RevokeGroupPermission] [END] : " + Math.Round((DateUtilities.Now() - callStart).TotalSeconds, 2) + "s");
			// Placed in finally so that every call that reached CallingApi is also marked done,
			// even when the service throws.
			ClientsProfiler.Done(apiCall);
			// Closing last means the logging and profiler steps still run if closing the channel
			// has trouble; CloseClient absorbs its own errors so it cannot replace the exception
			// being rethrown.
			CloseClient(wcfClient);
		}

	}
	/// <summary>
	/// Sets the permission level of one account on a folder; permissionType is passed through
	/// without any check here, so any value the service rejects comes back as an exception from
	/// End.
	/// </summary>
	public virtual void SetAccountPermission(AbstractUserContext userContext, String folderId, String accountId, FolderPermission permissionType)
	{
		string apiCall = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "SetAccountPermission");
			
		

		Binding binding = Binding ?? ServiceClientFactory.Binding;
		String baseUrl = Url ?? ServiceClientFactory.BaseUrl + "PrinterService";

		IPrinterService wcfClient = new PrinterServiceWCFClient(binding, new EndpointAddress(baseUrl));
		DateTime callStart = DateUtilities.Now();
		try
		{
			log.LogDebug(null, "[CLIENT] [SetAccountPermission] calling");
			ClientsProfiler.CallingApi(apiCall);
			// The permission value is the fourth argument, ahead of the null callback and state,
			// matching the order in the method signature.
			IAsyncResult callResult = wcfClient.BeginSetAccountPermission(userContext, folderId, accountId, permissionType, null, null);
			wcfClient.EndSetAccountPermission(callResult);
			return;
		}
		catch (Exception error)
		{
			log.LogError(null, error, "[CLIENT] [SetAccountPermission] error calling");
			throw;
		}
		finally
		{
			log.LogDebug(null, "[CLIENT] [SetAccountPermission] [END] : " + Math.Round((DateUtilities.Now() - callStart).TotalSeconds, 2) + "s");
			ClientsProfiler.Done(apiCall);
			CloseClient(wcfClient);
		}

	}
	/// <summary>
	/// Same as SetAccountPermission but targets a group; the group id and permission are forwarded
	/// unchanged and the call returns nothing on success.
	/// </summary>
	public virtual void SetGroupPermission(AbstractUserContext userContext, String folderId, String groupId, FolderPermission permissionType)
	{
		string apiCall = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "SetGroupPermission");
			
		

		Binding binding = Binding ?? ServiceClientFactory.Binding;
		String baseUrl = Url ?? ServiceClientFactory.BaseUrl + "PrinterService";

		IPrinterService wcfClient = new PrinterServiceWCFClient(binding, new EndpointAddress(baseUrl));
		DateTime callStart = DateUtilities.Now();
		try
		{
			log.LogDebug(null, "[CLIENT] [SetGroupPermission] calling");
			ClientsProfiler.CallingApi(apiCall);
			IAsyncResult callResult = wcfClient.BeginSetGroupPermission(userContext, folderId, groupId, permissionType, null, null);
			wcfClient.EndSetGroupPermission(callResult);
			return;
		}
		catch (Exception error)
		{
			log.LogError(null, error, "[CLIENT] [SetGroupPermission] error calling");
			throw;
		}
		finally
		{
			log.LogDebug(null, "[CLIENT] [SetGroupPermission] [END] : " + Math.Round((DateUtilities.Now() - callStart).TotalSeconds, 2) + "s");
			ClientsProfiler.Done(apiCall);
			CloseClient(wcfClient);
		}

	}
	/// <summary>
	/// Returns the FolderPermission value the service reports for one account on one folder,
	/// exactly as End delivers it; nothing is computed or cached on the client side.
	/// </summary>
	public virtual FolderPermission GetAccountPermission(AbstractUserContext userContext, String folderId, String accountId)
	{
		string apiCall = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetAccountPermission");
			
		

		Binding binding = Binding ?? ServiceClientFactory.Binding;
		String baseUrl = Url ?? ServiceClientFactory.BaseUrl + "PrinterService";

		IPrinterService wcfClient = new PrinterServiceWCFClient(binding, new EndpointAddress(baseUrl));
		DateTime callStart = DateUtilities.Now();
		try
		{
			log.LogDebug(null, "[CLIENT] [GetAccountPermission] calling");
			ClientsProfiler.CallingApi(apiCall);
			IAsyncResult callResult = wcfClient.BeginGetAccountPermission(userContext, folderId, accountId, null, null);
			// Returning from inside try still runs the finally block, so the result is handed back
			// only after timing, profiler and channel close have finished.
			return wcfClient.EndGetAccountPermission(callResult);
		}
		catch (Exception error)
		{
			log.LogError(null, error, "[CLIENT] [GetAccountPermission] error calling");
			throw;
		}
		finally
		{
			log.LogDebug(null, "[CLIENT] [GetAccountPermission] [END] : " + Math.Round((DateUtilities.Now() - callStart).TotalSeconds, 2) + "s");
			ClientsProfiler.Done(apiCall);
			CloseClient(wcfClient);
		}

	}
	/// <summary>
	/// Asks the service for the account's effective permission rather than the value stored
	/// directly; which rules the service applies is decided on the server, and the client passes
	/// back its answer.
	/// </summary>
	public virtual FolderPermission GetAccountEffectivePermission(AbstractUserContext userContext, String folderId, String accountId)
	{
		string apiCall = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetAccountEffectivePermission");
			
		

		Binding binding = Binding ?? ServiceClientFactory.Binding;
		String baseUrl = Url ?? ServiceClientFactory.BaseUrl + "PrinterService";

		IPrinterService wcfClient = new PrinterServiceWCFClient(binding, new EndpointAddress(baseUrl));
		DateTime callStart = DateUtilities.Now();
		try
		{
			log.LogDebug(null, "[CLIENT] [GetAccountEffectivePermission] calling");
			ClientsProfiler.CallingApi(apiCall);
			IAsyncResult callResult = wcfClient.BeginGetAccountEffectivePermission(userContext, folderId, accountId, null, null);
			return wcfClient.EndGetAccountEffectivePermission(callResult);
		}
		catch (Exception error)
		{
			log.LogError(null, error, "[CLIENT] [GetAccountEffectivePermission] error calling");
			throw;
		}
		finally
		{
			log.LogDebug(null, "[CLIENT] [GetAccountEffectivePermission] [END] : " + Math.Round((DateUtilities.Now() - callStart).TotalSeconds, 2) + "s");
			ClientsProfiler.Done(apiCall);
			CloseClient(wcfClient);
		}

	}
	/// <summary>
	/// Reads the permission set for one group on a folder and returns the service's value without
	/// change.
	/// </summary>
	public virtual FolderPermission GetGroupPermission(AbstractUserContext userContext, String folderId, String groupId)
	{
		string apiCall = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetGroupPermission");
			
		

		Binding binding = Binding ?? ServiceClientFactory.Binding;
		String baseUrl = Url ?? ServiceClientFactory.BaseUrl + "PrinterService";

		IPrinterService wcfClient = new PrinterServiceWCFClient(binding, new EndpointAddress(baseUrl));
		DateTime callStart = DateUtilities.Now();
		try
		{
			log.LogDebug(null, "[CLIENT] [GetGroupPermission] calling");
			ClientsProfiler.CallingApi(apiCall);
			IAsyncResult callResult = wcfClient.BeginGetGroupPermission(userContext, folderId, groupId, null, null);
			return wcfClient.EndGetGroupPermission(callResult);
		}
		catch (Exception error)
		{
			log.LogError(null, error, "[CLIENT] [GetGroupPermission] error calling");
			throw;
		}
		finally
		{
			log.LogDebug(null, "[CLIENT] [GetGroupPermission] [END] : " + Math.Round((DateUtilities.Now() - callStart).TotalSeconds, 2) + "s");
			ClientsProfiler.Done(apiCall);
			CloseClient(wcfClient);
		}

	}
	/// <summary>
	/// Group counterpart of GetAccountEffectivePermission; the result is whatever the server's End
	/// call yields for that folder and group.
	/// </summary>
	public virtual FolderPermission GetGroupEffectivePermission(AbstractUserContext userContext, String folderId, String groupId)
	{
		string apiCall = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetGroupEffectivePermission");
			
		

		Binding binding = Binding ?? ServiceClientFactory.Binding;
		String baseUrl = Url ?? ServiceClientFactory.BaseUrl + "PrinterService";

		IPrinterService wcfClient = new PrinterServiceWCFClient(binding, new EndpointAddress(baseUrl));
		DateTime callStart = DateUtilities.Now();
		try
		{
			log.LogDebug(null, "[CLIENT] [GetGroupEffectivePermission] calling");
			ClientsProfiler.CallingApi(apiCall);
			IAsyncResult callResult = wcfClient.BeginGetGroupEffectivePermission(userContext, folderId, groupId, null, null);
			return wcfClient.EndGetGroupEffectivePermission(callResult);
		}
		catch (Exception error)
		{
			log.LogError(null, error, "[CLIENT] [GetGroupEffectivePermission] error calling");
			throw;
		}
		finally
		{
			log.LogDebug(null, "[CLIENT] [GetGroupEffectivePermission] [END] : " + Math.Round((DateUtilities.Now() - callStart).TotalSeconds, 2) + "s");
			ClientsProfiler.Done(apiCall);
			CloseClient(wcfClient);
		}

	}
	/// <summary>
	/// Returns the Account objects the service lists for the folder and permission filter; the
	/// array is returned as received, so the client does not turn a null reply into an empty one.
	/// </summary>
	public virtual Account[] GetAllUsersWithAccess(AbstractUserContext userContext, String folderId, FolderPermission permission)
	{
		string apiCall = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetAllUsersWithAccess");
			
		

		Binding binding = Binding ?? ServiceClientFactory.Binding;
		String baseUrl = Url ?? ServiceClientFactory.BaseUrl + "PrinterService";

		IPrinterService wcfClient = new PrinterServiceWCFClient(binding, new EndpointAddress(baseUrl));
		DateTime callStart = DateUtilities.Now();
		try
		{
			log.LogDebug(null, "[CLIENT] [GetAllUsersWithAccess] calling");
			ClientsProfiler.CallingApi(apiCall);
			IAsyncResult callResult = wcfClient.BeginGetAllUsersWithAccess(userContext, folderId, permission, null, null);
			return wcfClient.EndGetAllUsersWithAccess(callResult);
		}
		catch (Exception error)
		{
			log.LogError(null, error, "[CLIENT] [GetAllUsersWithAccess] error calling");
			throw;
		}
		finally
		{
			log.LogDebug(null, "[CLIENT] [GetAllUsersWithAccess] [END] : " + Math.Round((DateUtilities.Now() - callStart).TotalSeconds, 2) + "s");
			ClientsProfiler.Done(apiCall);
			CloseClient(wcfClient);
		}

	}
	/// <summary>
	/// Same request as GetAllUsersWithAccess but the service returns only id strings, which suits
	/// callers that need to compare or store ids rather than full Account objects.
	/// </summary>
	public virtual String[] GetAllUsersIDsWithAccess(AbstractUserContext userContext, String folderId, FolderPermission permission)
	{
		string apiCall = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetAllUsersIDsWithAccess");
			
		

		Binding binding = Binding ?? ServiceClientFactory.Binding;
		String baseUrl = Url ?? ServiceClientFactory.BaseUrl + "PrinterService";

		IPrinterService wcfClient = new PrinterServiceWCFClient(binding, new EndpointAddress(baseUrl));
		DateTime callStart = DateUtilities.Now();
		try
		{
			log.LogDebug(null, "[CLIENT] [GetAllUsersIDsWithAccess] calling");
			ClientsProfiler.CallingApi(apiCall);
			IAsyncResult callResult = wcfClient.BeginGetAllUsersIDsWithAccess(userContext, folderId, permission, null, null);
			return wcfClient.EndGetAllUsersIDsWithAccess(callResult);
		}
		catch (Exception error)
		{
			log.LogError(null, error, "[CLIENT] [GetAllUsersIDsWithAccess] error calling");
			throw;
		}
		finally
		{
			log.LogDebug(null, "[CLIENT] [GetAllUsersIDsWithAccess] [END] : " + Math.Round((DateUtilities.Now() - callStart).TotalSeconds, 2) + "s");
			ClientsProfiler.Done(apiCall);
			CloseClient(wcfClient);
		}

	}
	/// <summary>
	/// Effective-access variant of GetAllUsersWithAccess; the folder id and permission filter are
	/// forwarded and the Account array comes back untouched.
	/// </summary>
	public virtual Account[] GetAllEffectiveUsersWithAccess(AbstractUserContext userContext, String folderId, FolderPermission permission)
	{
		string apiCall = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetAllEffectiveUsersWithAccess");
			
		

		Binding binding = Binding ?? ServiceClientFactory.Binding;
		String baseUrl = Url ?? ServiceClientFactory.BaseUrl + "PrinterService";

		IPrinterService wcfClient = new PrinterServiceWCFClient(binding, new EndpointAddress(baseUrl));
		DateTime callStart = DateUtilities.Now();
		try
		{
			log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersWithAccess] calling");
			ClientsProfiler.CallingApi(apiCall);
			IAsyncResult callResult = wcfClient.BeginGetAllEffectiveUsersWithAccess(userContext, folderId, permission, null, null);
			return wcfClient.EndGetAllEffectiveUsersWithAccess(callResult);
		}
		catch (Exception error)
		{
			log.LogError(null, error, "[CLIENT] [GetAllEffectiveUsersWithAccess] error calling");
			throw;
		}
		finally
		{
			log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersWithAccess] [END] : " + Math.Round((DateUtilities.Now() - callStart).TotalSeconds, 2) + "s");
			ClientsProfiler.Done(apiCall);
			CloseClient(wcfClient);
		}

	}
	/// <summary>
	/// Id-only form of GetAllEffectiveUsersWithAccess; the string array is passed back exactly as
	/// the service returned it.
	/// </summary>
	public virtual String[] GetAllEffectiveUsersIDsWithAccess(AbstractUserContext userContext, String folderId, FolderPermission permission)
	{
		string apiCall = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetAllEffectiveUsersIDsWithAccess");
			
		

		Binding binding = Binding ?? ServiceClientFactory.Binding;
		String baseUrl = Url ?? ServiceClientFactory.BaseUrl + "PrinterService";

		IPrinterService wcfClient = new PrinterServiceWCFClient(binding, new EndpointAddress(baseUrl));
		DateTime callStart = DateUtilities.Now();
		try
		{
			log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersIDsWithAccess] calling");
			ClientsProfiler.CallingApi(apiCall);
			IAsyncResult callResult = wcfClient.BeginGetAllEffectiveUsersIDsWithAccess(userContext, folderId, permission, null, null);
			return wcfClient.EndGetAllEffectiveUsersIDsWithAccess(callResult);
		}
		catch (Exception error)
		{
			log.LogError(null, error, "[CLIENT] [GetAllEffectiveUsersIDsWithAccess] error calling");
			throw;
		}
		finally
		{
			log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersIDsWithAccess] [END] : " + Math.Round((DateUtilities.Now() - callStart).TotalSeconds, 2) + "s");
			ClientsProfiler.Done(apiCall);
			CloseClient(wcfClient);
		}

	}
	/// <summary>
	/// Takes no permission filter, unlike the WithAccess methods, so only the context and folder id
	/// are sent before the null callback and state.
	/// </summary>
	public virtual Account[] GetAllEffectiveUsers(AbstractUserContext userContext, String folderId)
	{
		string apiCall = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetAllEffectiveUsers");
			
		

		Binding binding = Binding ?? ServiceClientFactory.Binding;
		String baseUrl = Url ?? ServiceClientFactory.BaseUrl + "PrinterService";

		IPrinterService wcfClient = new PrinterServiceWCFClient(binding, new EndpointAddress(baseUrl));
		DateTime callStart = DateUtilities.Now();
		try
		{
			log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsers] calling");
			ClientsProfiler.CallingApi(apiCall);
			IAsyncResult callResult = wcfClient.BeginGetAllEffectiveUsers(userContext, folderId, null, null);
			return wcfClient.EndGetAllEffectiveUsers(callResult);
		}
		catch (Exception error)
		{
			log.LogError(null, error, "[CLIENT] [GetAllEffectiveUsers] error calling");
			throw;
		}
		finally
		{
			log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsers] [END] : " + Math.Round((DateUtilities.Now() - callStart).TotalSeconds, 2) + "s");
			ClientsProfiler.Done(apiCall);
			CloseClient(wcfClient);
		}

	}
	/// <summary>
	/// Id-only form of GetAllEffectiveUsers; like it, it sends no permission argument.
	/// </summary>
	public virtual String[] GetAllEffectiveUsersIDs(AbstractUserContext userContext, String folderId)
	{
		string apiCall = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetAllEffectiveUsersIDs");
			
		

		Binding binding = Binding ?? ServiceClientFactory.Binding;
		String baseUrl = Url ?? ServiceClientFactory.BaseUrl + "PrinterService";

		IPrinterService wcfClient = new PrinterServiceWCFClient(binding, new EndpointAddress(baseUrl));
		DateTime callStart = DateUtilities.Now();
		try
		{
			log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersIDs] calling");
			ClientsProfiler.CallingApi(apiCall);
			IAsyncResult callResult = wcfClient.BeginGetAllEffectiveUsersIDs(userContext, folderId, null, null);
			return wcfClient.EndGetAllEffectiveUsersIDs(callResult);
		}
		catch (Exception error)
		{
			log.LogError(null, error, "[CLIENT] [GetAllEffectiveUsersIDs] error calling");
			throw;
		}
		finally
		{
			log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersIDs] [END] : " + Math.Round((DateUtilities.Now() - callStart).TotalSeconds, 2) + "s");
			ClientsProfiler.Done(apiCall);
			CloseClient(wcfClient);
		}

	}
	/// <summary>
	/// Group counterpart of GetAllUsersWithAccess; returns the Group array for the folder and
	/// permission filter as received.
	/// </summary>
	public virtual Group[] GetAllGroupsWithAccess(AbstractUserContext userContext, String folderId, FolderPermission permission)
	{
		string apiCall = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetAllGroupsWithAccess");
			
		

		Binding binding = Binding ?? ServiceClientFactory.Binding;
		String baseUrl = Url ?? ServiceClientFactory.BaseUrl + "PrinterService";

		IPrinterService wcfClient = new PrinterServiceWCFClient(binding, new EndpointAddress(baseUrl));
		DateTime callStart = DateUtilities.Now();
		try
		{
			log.LogDebug(null, "[CLIENT] [GetAllGroupsWithAccess] calling");
			ClientsProfiler.CallingApi(apiCall);
			IAsyncResult callResult = wcfClient.BeginGetAllGroupsWithAccess(userContext, folderId, permission, null, null);
			return wcfClient.EndGetAllGroupsWithAccess(callResult);
		}
		catch (Exception error)
		{
			log.LogError(null, error, "[CLIENT] [GetAllGroupsWithAccess] error calling");
			throw;
		}
		finally
		{
			log.LogDebug(null, "[CLIENT] [GetAllGroupsWithAccess] [END] : " + Math.Round((DateUtilities.Now() - callStart).TotalSeconds, 2) + "s");
			ClientsProfiler.Done(apiCall);
			CloseClient(wcfClient);
		}

	}
	/// <summary>
	/// Returns the ids of the groups that GetAllGroupsWithAccess would list, as strings straight
	/// from the service.
	/// </summary>
	public virtual String[] GetAllGroupsIDsWithAccess(AbstractUserContext userContext, String folderId, FolderPermission permission)
	{
		string apiCall = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetAllGroupsIDsWithAccess");
			
		

		Binding binding = Binding ?? ServiceClientFactory.Binding;
		String baseUrl = Url ?? ServiceClientFactory.BaseUrl + "PrinterService";

		IPrinterService wcfClient = new PrinterServiceWCFClient(binding, new EndpointAddress(baseUrl));
		DateTime callStart = DateUtilities.Now();
		try
		{
			log.LogDebug(null, "[CLIENT] [GetAllGroupsIDsWithAccess] calling");
			ClientsProfiler.CallingApi(apiCall);
			IAsyncResult callResult = wcfClient.BeginGetAllGroupsIDsWithAccess(userContext, folderId, permission, null, null);
			return wcfClient.EndGetAllGroupsIDsWithAccess(callResult);
		}
		catch (Exception error)
		{
			log.LogError(null, error, "[CLIENT] [GetAllGroupsIDsWithAccess] error calling");
			throw;
		}
		finally
		{
			log.LogDebug(null, "[CLIENT] [GetAllGroupsIDsWithAccess] [END] : " + Math.Round((DateUtilities.Now() - callStart).TotalSeconds, 2) + "s");
			ClientsProfiler.Done(apiCall);
			CloseClient(wcfClient);
		}

	}
	/// <summary>
	/// Lists groups for the folder without a permission filter; the Group array is returned without
	/// client-side processing.
	/// </summary>
	public virtual Group[] GetAllGroups(AbstractUserContext userContext, String folderId)
	{
		string apiCall = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetAllGroups");
			
		

		Binding binding = Binding ?? ServiceClientFactory.Binding;
		String baseUrl = Url ?? ServiceClientFactory.BaseUrl + "PrinterService";

		IPrinterService wcfClient = new PrinterServiceWCFClient(binding, new EndpointAddress(baseUrl));
		DateTime callStart = DateUtilities.Now();
		try
		{
			log.LogDebug(null, "[CLIENT] [GetAllGroups] calling");
			ClientsProfiler.CallingApi(apiCall);
			IAsyncResult callResult = wcfClient.BeginGetAllGroups(userContext, folderId, null, null);
			return wcfClient.EndGetAllGroups(callResult);
		}
		catch (Exception error)
		{
			log.LogError(null, error, "[CLIENT] [GetAllGroups] error calling");
			throw;
		}
		finally
		{
			log.LogDebug(null, "[CLIENT] [GetAllGroups] [END] : " + Math.Round((DateUtilities.Now() - callStart).TotalSeconds, 2) + "s");
			ClientsProfiler.Done(apiCall);
			CloseClient(wcfClient);
		}

	}
	/// <summary>
	/// Id-only form of GetAllGroups and the last of the list operations; it follows the same open,
	/// time, call and close sequence as the others.
	/// </summary>
	public virtual String[] GetAllGroupsIDs(AbstractUserContext userContext, String folderId)
	{
		string apiCall = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetAllGroupsIDs");
			
		

		Binding binding = Binding ?? ServiceClientFactory.Binding;
		String baseUrl = Url ?? ServiceClientFactory.BaseUrl + "PrinterService";

		IPrinterService wcfClient = new PrinterServiceWCFClient(binding, new EndpointAddress(baseUrl));
		DateTime callStart = DateUtilities.Now();
		try
		{
			log.LogDebug(null, "[CLIENT] [GetAllGroupsIDs] calling");
			ClientsProfiler.CallingApi(apiCall);
			IAsyncResult callResult = wcfClient.BeginGetAllGroupsIDs(userContext, folderId, null, null);
			return wcfClient.EndGetAllGroupsIDs(callResult);
		}
		catch (Exception error)
		{
			log.LogError(null, error, "[CLIENT] [GetAllGroupsIDs] error calling");
			throw;
		}
		finally
		{
			log.LogDebug(null, "[CLIENT] [GetAllGroupsIDs] [END] : " + Math.Round((DateUtilities.Now() - callStart).TotalSeconds, 2) + "s");
			ClientsProfiler.Done(apiCall);
			CloseClient(wcfClient);
		}

	}

	/// <summary>
	/// Shuts down a channel created by one of the methods above and is meant to be called from a
	/// finally block, so it must never throw.
	/// </summary>
	private static void CloseClient(IPrinterService client)
	{
		// The interface reference is cast to ICommunicationObject to reach State, Close and Abort;
		// an object without that interface is returned from untouched.
		ICommunicationObject channel = client as ICommunicationObject;
		if (channel == null)
			return;
		try
		{
			// A faulted channel cannot be closed gracefully, as Close would throw on it, so it is
			// aborted at once; any other state gets a normal Close.
			if (channel.State == CommunicationState.Faulted)
				channel.Abort();
			else
				channel.Close();
		}
		catch (Exception)
		{
			// Close can still fail, for example on a timeout or a fault raised while closing;
			// aborting here releases the channel and swallows the error so it does not mask the
			// caller's result or exception.
			channel.Abort();
		}
	}
}
}
